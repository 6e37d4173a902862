/*
 * Loads a binary table of reward entries, each a reward type, a code and a count, into DataList
 * keyed by ID, and can dump them to text. Both loaders require an Int16 tag of 5098 and an Int16
 * version of 1 or more, then read an Int32 count and call ReadRecode per row. LoadDataFile sleeps
 * a second between IsFileLocked checks until the file is free, then reads it once.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader { 

    public class GDS_RewardCodeMgr : GDS_ManagerReader
    {
        /// <summary>
        /// Added to by ReadRecode only and never cleared here, so IDs must be unique across loads.
        /// </summary>
        public Dictionary<int, GDS_RewardCode> DataList = new Dictionary<int, GDS_RewardCode>();

        /// <summary>
        /// Returns true if an exclusive open throws IOException. A missing file or directory is
        /// thrown on rather than returned, and any opened probe is closed.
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
        /// Keeps the calling thread waiting, one second per check, for as long as the file is
        /// locked.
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

                // This overload opens without sharing, so the read holds the file exclusively.
                using (System.IO.BinaryReader binReader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                {


                Int16 DataType = binReader.ReadInt16();
                if (DataType != 5098)
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                Int16 Version = binReader.ReadInt16();
                if (Version < 1)
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

                // A count of 0 or less reads nothing. Too large a count throws
                // EndOfStreamException after the rows that exist have been added.
                Int32 Count = binReader.ReadInt32();
                for (int CurCount = 0; CurCount < Count; CurCount++)
                {
                    ReadRecode(binReader);
                }
                // On exceptions the using block closes the stream.
                binReader.Close();
                }
                // Stops retrying once the file has been read.
                break;
            }
        }

        /// <summary>
        /// Reads the same format from a byte array without waiting on a lock.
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
        /// Rows are a fixed 14 bytes: Int32 ID, Int16 Type, Int32 Code, Int32 Count. For example,
        /// two rows make 8 + 2 × 14 = 36 bytes.
        /// </summary>
        private void ReadRecode(BinaryReader Reader)
        {
            GDS_RewardCode tmpData = new GDS_RewardCode();

            tmpData.ID = Reader.ReadInt32();
            // The cast stores any Int16, including values with no named GDE_RewardType member.
            tmpData.Type = (GDE_RewardType)Reader.ReadInt16();
            tmpData.Code = Reader.ReadInt32();
            tmpData.Count = Reader.ReadInt32();

            // A duplicate ID throws ArgumentException and ends the load early.
            DataList.Add(tmpData.ID, tmpData);
        }

        /// <summary>
        /// Overwrites RewardCode.txt in DumpBaseDir with a banner and one GetDebugString line per
        /// reward.
        /// </summary>
        public void DumpTable(string DumpBaseDir)
        {
            System.IO.StreamWriter file = new System.IO.StreamWriter(DumpBaseDir + "\\RewardCode.txt");

            file.WriteLine("-------------------------------- Dump Table = RewardCode -----------------------------------");

            foreach (KeyValuePair<int, GDS_RewardCode> pair in DataList)
            {
                file.WriteLine(pair.Value.GetDebugString());
            }

            file.Close();
        }
    }
}
