/*
 * Loads a binary table of package shop entries into DataList keyed by ID and can write them out as
 * text. Each entry carries flags, names, an open and close time, up to four package IDs, display
 * order, an end condition and three dungeon-type/stage conditions. Both loaders check an Int16 tag
 * of 5098 and an Int16 version of 1 or more, read an Int32 count, and run ReadRecode once per
 * entry. LoadDataFile waits, polling IsFileLocked every second, until the file is free before it
 * opens it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader { 

    public class GDS_PackageShopMgr : GDS_ManagerReader
    {
        /// <summary>
        /// Accumulates across loads, since nothing here clears it.
        /// </summary>
        public Dictionary<int, GDS_PackageShop> DataList = new Dictionary<int, GDS_PackageShop>();

        /// <summary>
        /// Reports locked when an open with FileShare.None throws IOException. Not-found errors for
        /// the file or its directory propagate instead, and any stream that did open is closed.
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
        /// Sleeps one second per locked check, on the calling thread, with no limit on the number
        /// of retries.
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

                // The read holds the file exclusively because this File.Open overload requests no
                // sharing.
                using (System.IO.BinaryReader binReader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                {


                Int16 DataType = binReader.ReadInt16();
                if (DataType != 5098)
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                Int16 Version = binReader.ReadInt16();
                if (Version < 1)
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

                // Entries are read exactly Count times. A count of 0 or less reads none, and too
                // large a count throws EndOfStreamException partway through.
                Int32 Count = binReader.ReadInt32();
                for (int CurCount = 0; CurCount < Count; CurCount++)
                {
                    ReadRecode(binReader);
                }
                // The using block closes the reader if any read or check above throws.
                binReader.Close();
                }
                // Leaves the polling loop once the table has been read.
                break;
            }
        }

        /// <summary>
        /// Same header checks and entry loop as LoadDataFile, read from a byte array, with no lock
        /// polling.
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
            binReader.Close();
        }

        /// <summary>
        /// Layout in read order is Int32 ID, one byte Enable, two length-prefixed strings, three
        /// one-byte booleans, two Int64 tick counts, four Int32 package IDs, the Image string,
        /// Int32 Order, Int16 EndCondition, Int32 IgnoreCount, three pairs of Int16 condition and
        /// Int32 stage key, and Int32 WindowCondition. That is 72 fixed bytes plus three strings.
        /// </summary>
        private void ReadRecode(BinaryReader Reader)
        {
            GDS_PackageShop tmpData = new GDS_PackageShop();

            tmpData.ID = Reader.ReadInt32();
            tmpData.Enable = Reader.ReadBoolean();
            tmpData.PackageShopName = Reader.ReadString();
            tmpData.PackageWndName = Reader.ReadString();
            tmpData.MonthCheck = Reader.ReadBoolean();
            tmpData.OnlyOneBuy = Reader.ReadBoolean();
            tmpData.EnableDuration = Reader.ReadBoolean();
            // The Int64 is read as DateTime ticks with Kind Unspecified. A tick value of 0 gives
            // DateTime.MinValue, and a value outside the DateTime range throws
            // ArgumentOutOfRangeException.
            tmpData.OpenTime = new DateTime(Reader.ReadInt64());
            tmpData.CloseTime = new DateTime(Reader.ReadInt64());
            tmpData.Package1 = Reader.ReadInt32();
            tmpData.Package2 = Reader.ReadInt32();
            tmpData.Package3 = Reader.ReadInt32();
            tmpData.Package4 = Reader.ReadInt32();
            tmpData.Image = Reader.ReadString();
            tmpData.Order = Reader.ReadInt32();
            tmpData.EndCondition = (GDE_EndCondition)Reader.ReadInt16();
            tmpData.IgnoreCount = Reader.ReadInt32();
            // The casts store any Int16, even values with no named member in GDE_DungeonType.
            tmpData.PopCondition1 = (GDE_DungeonType)Reader.ReadInt16();
            tmpData.StageKeyID1 = Reader.ReadInt32();
            tmpData.PopCondition2 = (GDE_DungeonType)Reader.ReadInt16();
            tmpData.StageKeyID2 = Reader.ReadInt32();
            tmpData.PopCondition3 = (GDE_DungeonType)Reader.ReadInt16();
            tmpData.StageKeyID3 = Reader.ReadInt32();
            tmpData.WindowCondition = Reader.ReadInt32();

            // A repeated ID makes Add throw ArgumentException, halting the load.
            DataList.Add(tmpData.ID, tmpData);
        }

        /// <summary>
        /// Writes PackageShop.txt under DumpBaseDir, replacing any earlier dump, with one
        /// GetDebugString line per entry after the banner.
        /// </summary>
        public void DumpTable(string DumpBaseDir)
        {
            System.IO.StreamWriter file = new System.IO.StreamWriter(DumpBaseDir + "\\PackageShop.txt");

            file.WriteLine("-------------------------------- Dump Table = PackageShop -----------------------------------");

            foreach (KeyValuePair<int, GDS_PackageShop> pair in DataList)
            {
                file.WriteLine(pair.Value.GetDebugString());
            }

            file.Close();
        }
    }
}
