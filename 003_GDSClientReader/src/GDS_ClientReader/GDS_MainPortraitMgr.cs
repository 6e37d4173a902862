/*
 * Loads a binary table that maps an integer ID to an image name into DataList, and can write the
 * loaded entries to a text file. Both the file and memory loaders require an Int16 tag of 5098 and
 * an Int16 version of 1 or more, then read an Int32 count and hand each row to ReadRecode. Before
 * reading from disk, LoadDataFile loops on IsFileLocked with a one-second sleep until the file is
 * free. DumpTable reflects whatever DataList holds at the time it is called.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader { 

    public class GDS_MainPortraitMgr : GDS_ManagerReader
    {
        /// <summary>
        /// Grows with every load and is never cleared here, so IDs must be unique across all loads
        /// into one instance.
        /// </summary>
        public Dictionary<int, GDS_MainPortrait> DataList = new Dictionary<int, GDS_MainPortrait>();

        /// <summary>
        /// Reports the file as locked when an exclusive open throws IOException.
        /// FileNotFoundException and DirectoryNotFoundException propagate instead, so they cannot
        /// cause an endless wait.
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
        /// Waits without limit, checking once a second, while another handle holds the file.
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

                // This overload of File.Open uses no sharing, so the read itself needs exclusive
                // access.
                using (System.IO.BinaryReader binReader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                {


                Int16 DataType = binReader.ReadInt16();
                if (DataType != 5098)
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                // A version of 1 or more is read with the same row layout; only values below 1 are
                // rejected.
                Int16 Version = binReader.ReadInt16();
                if (Version < 1)
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

                // No rows are read for a count of 0 or less. Too large a count ends in
                // EndOfStreamException after the rows that were present have been added.
                Int32 Count = binReader.ReadInt32();
                for (int CurCount = 0; CurCount < Count; CurCount++)
                {
                    ReadRecode(binReader);
                }
                // Not reached if an exception is thrown; the using block closes the handle then.
                binReader.Close();
                }
                // Breaks out of the polling loop after a full read.
                break;
            }
        }

        /// <summary>
        /// Same header and row parsing as LoadDataFile, applied to a byte array; input shorter than
        /// 8 bytes throws EndOfStreamException.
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
        /// A row is an Int32 ID followed by a length-prefixed string. For example, ID 7 with the
        /// name "abc" takes 4 + 1 + 3 = 8 bytes.
        /// </summary>
        private void ReadRecode(BinaryReader Reader)
        {
            GDS_MainPortrait tmpData = new GDS_MainPortrait();

            tmpData.ID = Reader.ReadInt32();
            tmpData.ImageName = Reader.ReadString();

            // Add throws ArgumentException on a repeated ID, ending the load part way through.
            DataList.Add(tmpData.ID, tmpData);
        }

        /// <summary>
        /// Replaces MainPortrait.txt under DumpBaseDir with a banner line plus one GetDebugString
        /// line per entry.
        /// </summary>
        public void DumpTable(string DumpBaseDir)
        {
            System.IO.StreamWriter file = new System.IO.StreamWriter(DumpBaseDir + "\\MainPortrait.txt");

            file.WriteLine("-------------------------------- Dump Table = MainPortrait -----------------------------------");

            foreach (KeyValuePair<int, GDS_MainPortrait> pair in DataList)
            {
                file.WriteLine(pair.Value.GetDebugString());
            }

            file.Close();
        }
    }
}
