/*
 * Loads challenge reward rows from a binary file or byte array into DataList keyed by ID, and
 * writes them to a text dump. Both load paths check an 8-byte header (Int16 type tag 0x13EA, Int16
 * version of at least 1, Int32 count) before calling ReadRecode count times. The file path first
 * polls IsFileLocked every second until another process releases the file. Each record is a fixed
 * 226 bytes: an 18-byte prefix followed by 16 identical 13-byte rank tiers. Loads append, so an ID
 * already present makes the load fail.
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
	public class GDS_ChallengeRewardMgr : GDS_ManagerReader
	{
		public Dictionary<ID, GDS_ChallengeReward> DataList = new Dictionary<ID, GDS_ChallengeReward>() ;

		/// <summary>
		/// An exclusive open that fails with an IOException counts as locked. Missing file or
		/// directory errors are IOException subclasses, so they are caught first and rethrown
		/// rather than being reported as a lock that never clears.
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
					// The using block closes the reader and its file even when a header check or a
					// record read throws.
					using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{

					var type = reader.ReadInt16();
					if(type != 0x13EA)
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");


					var version = reader.ReadInt16();
					if(version < 1)
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

					// With a dataCount of 2 the stream must hold at least 8 + 2 × 226 = 460 bytes,
					// or ReadRecode reaches the end and throws EndOfStreamException.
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
			// Reading starts at offset 0 of the array, so the header must be its first eight
			// bytes; any bytes after the last record are ignored.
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
			GDS_ClientDefine.GDS_ChallengeReward data = new GDS_ClientDefine.GDS_ChallengeReward() ;

			data.ID = Reader.ReadInt32() ;
			data.ModeType = (GDE_Challenge)Reader.ReadInt16() ;
			data.RewardDate = Reader.ReadInt32() ;
			// The Int64 is taken as DateTime ticks; a value outside the DateTime range makes the
			// constructor throw ArgumentOutOfRangeException.
			data.RewardTime = new DateTime(Reader.ReadInt64());
			// Each tier is one Boolean byte followed by three Int32 values, 13 bytes in all, and
			// the sixteen tiers must keep this order to match the file layout.
			data.RankType_1 = Reader.ReadBoolean() ;
			data.MaxRank_1 = Reader.ReadInt32() ;
			data.RewardGem_1 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_1 = Reader.ReadInt32() ;
			data.RankType_2 = Reader.ReadBoolean() ;
			data.MaxRank_2 = Reader.ReadInt32() ;
			data.RewardGem_2 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_2 = Reader.ReadInt32() ;
			data.RankType_3 = Reader.ReadBoolean() ;
			data.MaxRank_3 = Reader.ReadInt32() ;
			data.RewardGem_3 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_3 = Reader.ReadInt32() ;
			data.RankType_4 = Reader.ReadBoolean() ;
			data.MaxRank_4 = Reader.ReadInt32() ;
			data.RewardGem_4 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_4 = Reader.ReadInt32() ;
			data.RankType_5 = Reader.ReadBoolean() ;
			data.MaxRank_5 = Reader.ReadInt32() ;
			data.RewardGem_5 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_5 = Reader.ReadInt32() ;
			data.RankType_6 = Reader.ReadBoolean() ;
			data.MaxRank_6 = Reader.ReadInt32() ;
			data.RewardGem_6 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_6 = Reader.ReadInt32() ;
			data.RankType_7 = Reader.ReadBoolean() ;
			data.MaxRank_7 = Reader.ReadInt32() ;
			data.RewardGem_7 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_7 = Reader.ReadInt32() ;
			data.RankType_8 = Reader.ReadBoolean() ;
			data.MaxRank_8 = Reader.ReadInt32() ;
			data.RewardGem_8 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_8 = Reader.ReadInt32() ;
			data.RankType_9 = Reader.ReadBoolean() ;
			data.MaxRank_9 = Reader.ReadInt32() ;
			data.RewardGem_9 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_9 = Reader.ReadInt32() ;
			data.RankType_10 = Reader.ReadBoolean() ;
			data.MaxRank_10 = Reader.ReadInt32() ;
			data.RewardGem_10 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_10 = Reader.ReadInt32() ;
			data.RankType_11 = Reader.ReadBoolean() ;
			data.MaxRank_11 = Reader.ReadInt32() ;
			data.RewardGem_11 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_11 = Reader.ReadInt32() ;
			data.RankType_12 = Reader.ReadBoolean() ;
			data.MaxRank_12 = Reader.ReadInt32() ;
			data.RewardGem_12 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_12 = Reader.ReadInt32() ;
			data.RankType_13 = Reader.ReadBoolean() ;
			data.MaxRank_13 = Reader.ReadInt32() ;
			data.RewardGem_13 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_13 = Reader.ReadInt32() ;
			data.RankType_14 = Reader.ReadBoolean() ;
			data.MaxRank_14 = Reader.ReadInt32() ;
			data.RewardGem_14 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_14 = Reader.ReadInt32() ;
			data.RankType_15 = Reader.ReadBoolean() ;
			data.MaxRank_15 = Reader.ReadInt32() ;
			data.RewardGem_15 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_15 = Reader.ReadInt32() ;
			data.RankType_16 = Reader.ReadBoolean() ;
			data.MaxRank_16 = Reader.ReadInt32() ;
			data.RewardGem_16 = Reader.ReadInt32() ;
			data.RewardChallengeMoney_16 = Reader.ReadInt32() ;

			// A repeated ID makes Dictionary.Add throw; records read before it stay in DataList.
			DataList.Add(data.ID, data) ;
		}

		/// <summary>
		/// Overwrites ChallengeReward.txt in DumpBaseDir, joined with a backslash, writing a banner
		/// line and then one GetDebugString line per entry in dictionary enumeration order.
		/// </summary>
		public void DumpTable(string DumpBaseDir)
		{
			StreamWriter writer = new StreamWriter(DumpBaseDir + @"\ChallengeReward.txt") ;
			writer.WriteLine("-------------------------------- Dump Table = ChallengeReward -----------------------------------") ;

			foreach(var data in DataList)
				{ writer.WriteLine(data.Value.GetDebugString()) ; }

			writer.Close() ; 
		}
	}
}
