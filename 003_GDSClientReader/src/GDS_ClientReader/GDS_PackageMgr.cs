/*
 * Parses a binary table of package rows, each with a goods code, four goods slots, a purchase
 * limit and a price, into DataList keyed by ID, and can dump them to text. Both loaders read the
 * same 8-byte header, an Int16 tag of 5098, an Int16 version of at least 1 and an Int32 row count,
 * and then call ReadRecode for each row. LoadDataFile polls IsFileLocked every second until it can
 * get exclusive access. Rows are read strictly in field order, so a change to the writer's layout
 * needs the same change in ReadRecode.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader { 

    public class GDS_PackageMgr : GDS_ManagerReader
    {
        /// <summary>
        /// Only ReadRecode inserts here; earlier contents are kept across loads.
        /// </summary>
        public Dictionary<int, GDS_Package> DataList = new Dictionary<int, GDS_Package>();

        /// <summary>
        /// Opens the file with FileShare.None to see whether another handle is open. IOException
        /// counts as locked, while a missing path is thrown on to the caller; the probe stream is
        /// closed in finally.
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
                // Need to get out here - break not good enough.
                throw e;
            }
            catch (FileNotFoundException e)
            {
                // Need to get out here - break not good enough.
                throw e;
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

        /// <summary>
        /// Blocks the caller, sleeping 1000 ms between checks, until the file is unlocked, with no
        /// upper bound on the wait.
        /// </summary>
        public override void LoadDataFile(string DataFilePath)
        {
            FileInfo aFileInfo = new FileInfo(DataFilePath);
            while (true)
            {
                if (IsFileLocked(aFileInfo))
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }

                // No sharing is granted on this open, so the file stays exclusive during the read.
                using (System.IO.BinaryReader binReader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                {


                // The tag must be exactly 5098 and the version 1 or higher; anything else throws
                // before any row is touched.
                Int16 DataType = binReader.ReadInt16();
                if (DataType != 5098)
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                Int16 Version = binReader.ReadInt16();
                if (Version < 1)
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

                // A negative or zero count reads nothing. Overstating the count ends in
                // EndOfStreamException after the real rows have been added.
                Int32 Count = binReader.ReadInt32();
                for (int CurCount = 0; CurCount < Count; CurCount++)
                {
                    ReadRecode(binReader);
                }
                // An exception above skips this Close; the using block closes the file handle then.
                binReader.Close();
                }
                // Ends the retry loop after the first successful read.
                break;
            }
        }

        /// <summary>
        /// Reads the identical format from a byte array without the lock wait.
        /// </summary>
        public override void LoadDataFromMemory(byte[] bytes)
        {
            System.IO.BinaryReader binReader = new BinaryReader(new MemoryStream(bytes));


            Int16 DataType = binReader.ReadInt16();
            if (DataType != 5098)
                throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

            Int16 Version = binReader.ReadInt16();
            if (Version < 1)
                throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

            Int32 Count = binReader.ReadInt32();
            for (int CurCount = 0; CurCount < Count; CurCount++)
            {
                ReadRecode(binReader);
            }
            // Closing the reader also closes the underlying MemoryStream.
            binReader.Close();
        }

        /// <summary>
        /// A row is an Int32 ID and a length-prefixed GoodsCode, then four slots of Int16 type,
        /// Int32 subtype and Int32 amount (10 bytes each), then Int32 LimitCount, Int16 SellType
        /// and Int32 SellPrice. That gives 54 fixed bytes plus the string, so a 5-byte code makes
        /// 54 + 1 + 5 = 60 bytes.
        /// </summary>
        private void ReadRecode(BinaryReader Reader)
        {
            GDS_Package tmpData = new GDS_Package();

            tmpData.ID = Reader.ReadInt32();
            tmpData.GoodsCode = Reader.ReadString();
            // Enum casts do not check the value, so any Int16 is stored as it is.
            tmpData.Goods1_Type = (GDE_PackageGoodsType)Reader.ReadInt16();
            tmpData.Goods1_SubType = Reader.ReadInt32();
            tmpData.Goods1_Amount = Reader.ReadInt32();
            tmpData.Goods2_Type = (GDE_PackageGoodsType)Reader.ReadInt16();
            tmpData.Goods2_SubType = Reader.ReadInt32();
            tmpData.Goods2_Amount = Reader.ReadInt32();
            tmpData.Goods3_Type = (GDE_PackageGoodsType)Reader.ReadInt16();
            tmpData.Goods3_SubType = Reader.ReadInt32();
            tmpData.Goods3_Amount = Reader.ReadInt32();
            tmpData.Goods4_Type = (GDE_PackageGoodsType)Reader.ReadInt16();
            tmpData.Goods4_SubType = Reader.ReadInt32();
            tmpData.Goods4_Amount = Reader.ReadInt32();
            tmpData.LimitCount = Reader.ReadInt32();
            tmpData.SellType = (GDE_PriceType)Reader.ReadInt16();
            tmpData.SellPrice = Reader.ReadInt32();

            // A duplicate ID throws ArgumentException and leaves the remaining rows unread.
            DataList.Add(tmpData.ID, tmpData);
        }

        /// <summary>
        /// Overwrites Package.txt in DumpBaseDir with a banner and one GetDebugString line per
        /// package.
        /// </summary>
        public void DumpTable(string DumpBaseDir)
        {
            System.IO.StreamWriter file = new System.IO.StreamWriter(DumpBaseDir + "\\Package.txt");

            file.WriteLine("-------------------------------- Dump Table = Package -----------------------------------");

            foreach (KeyValuePair<int, GDS_Package> pair in DataList)
            {
                file.WriteLine(pair.Value.GetDebugString());
            }

            file.Close();
        }
    }
}
