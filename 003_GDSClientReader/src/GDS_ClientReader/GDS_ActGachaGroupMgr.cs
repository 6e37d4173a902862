/*
 * Loads a binary table of gacha group rows into DataList, keyed by each row's ID, and can write
 * the loaded rows to a text file. LoadDataFile and LoadDataFromMemory read the same layout: an
 * Int16 type tag that must equal 5098, an Int16 version of at least 1, an Int32 row count, then
 * that many rows parsed by ReadRecode. LoadDataFile first polls IsFileLocked once a second until
 * the file can be opened exclusively. DumpTable only reads DataList, so it shows whatever earlier
 * loads added.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader { 

    public class GDS_ActGachaGroupMgr : GDS_ManagerReader
    {
        /// <summary>
        /// Filled only by ReadRecode and never cleared here, so each load adds to the rows already
        /// present.
        /// </summary>
        public Dictionary<int, GDS_ActGachaGroup> DataList = new Dictionary<int, GDS_ActGachaGroup>();

        /// <summary>
        /// Returns true when the file cannot be opened with FileShare.None, which happens while any
        /// other handle has it open. Any handle opened for the test is closed in finally before the
        /// result is returned.
        /// </summary>
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // A missing file or directory is rethrown instead of being reported as locked, so
                // the caller's retry loop ends rather than waiting forever on a bad path.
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
        /// Blocks the calling thread and retries every 1000 ms for as long as the file reports
        /// locked; there is no retry limit.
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

                // This File.Open overload shares nothing, so the file is held exclusively while
                // the rows are read.
                using (System.IO.BinaryReader binReader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                {


                Int16 DataType = binReader.ReadInt16();
                if (DataType != 5098)
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                // Any version from 1 upward passes and is read with the same row layout; a version
                // of 0 or below throws.
                Int16 Version = binReader.ReadInt16();
                if (Version < 1)
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

                // A count of 0 or below reads no rows. A count larger than the data runs out
                // partway through a row, and ReadInt32 throws EndOfStreamException; rows added
                // before that stay in DataList.
                Int32 Count = binReader.ReadInt32();
                for (int CurCount = 0; CurCount < Count; CurCount++)
                {
                    ReadRecode(binReader);
                }
                // The using block also closes the reader if a header check or a record read throws.
                binReader.Close();
                }
                // Leaves the retry loop after one complete read.
                break;
            }
        }

        /// <summary>
        /// Runs the same header checks and row loop over a byte array, with no lock polling. Fewer
        /// than the 8 header bytes throws EndOfStreamException.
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
        /// Each row is a fixed 16 bytes: four Int32 values in the order ID, GroupID, LootID, Act.
        /// For example, a count of 3 means 8 + 3 × 16 = 56 bytes in all.
        /// </summary>
        private void ReadRecode(BinaryReader Reader)
        {
            GDS_ActGachaGroup tmpData = new GDS_ActGachaGroup();

            tmpData.ID = Reader.ReadInt32();
            tmpData.GroupID = Reader.ReadInt32();
            tmpData.LootID = Reader.ReadInt32();
            tmpData.Act = Reader.ReadInt32();

            // Add throws ArgumentException on an ID that is already a key, which stops the rest of
            // the load.
            DataList.Add(tmpData.ID, tmpData);
        }

        /// <summary>
        /// Writes to DumpBaseDir joined with a backslash and replaces any existing file. It writes
        /// one banner line, then one GetDebugString line per row, in dictionary enumeration order.
        /// </summary>
        public void DumpTable(string DumpBaseDir)
        {
            System.IO.StreamWriter file = new System.IO.StreamWriter(DumpBaseDir + "\\ActGachaGroup.txt");

            file.WriteLine("-------------------------------- Dump Table = ActGachaGroup -----------------------------------");

            foreach (KeyValuePair<int, GDS_ActGachaGroup> pair in DataList)
            {
                file.WriteLine(pair.Value.GetDebugString());
            }

            file.Close();
        }
    }
}
