/*
 * Reads a binary table of fail-contents rows, each with a dungeon type, a link type, a
 * PopStart/PopEnd pair and a text, into DataList keyed by ID, and can dump them to text. Both
 * loaders check a header first: an Int16 tag that must equal 5098, an Int16 version that must be 1
 * or more, and an Int32 row count. ReadRecode is then called once per row. The file loader waits,
 * polling once a second through IsFileLocked, until no other handle holds the file.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader { 

    public class GDS_FailContentsMgr : GDS_ManagerReader
    {
        /// <summary>
        /// Only ReadRecode adds to this, and nothing here clears it, so loading the same table
        /// twice throws on the first repeated ID.
        /// </summary>
        public Dictionary<int, GDS_FailContents> DataList = new Dictionary<int, GDS_FailContents>();

        /// <summary>
        /// Tests for other open handles by opening with FileShare.None: an IOException means
        /// locked, while a missing file or directory is thrown on to the caller. The test handle is
        /// closed before returning.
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
        /// Sleeps one second between lock checks on the calling thread and keeps waiting until the
        /// file is free.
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

                // Opened without sharing, so no other process can open the file while the rows are
                // read.
                using (System.IO.BinaryReader binReader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                {


                // The header takes the first 8 bytes, little-endian as BinaryReader reads them.
                Int16 DataType = binReader.ReadInt16();
                if (DataType != 5098)
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                Int16 Version = binReader.ReadInt16();
                if (Version < 1)
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

                // A non-positive count loads nothing. If the count exceeds the rows actually
                // present, the read ends in EndOfStreamException with the earlier rows already
                // added.
                Int32 Count = binReader.ReadInt32();
                for (int CurCount = 0; CurCount < Count; CurCount++)
                {
                    ReadRecode(binReader);
                }
                // If an exception escapes above, the using block closes the reader instead.
                binReader.Close();
                }
                // Exits the wait loop once the file has been read through.
                break;
            }
        }

        /// <summary>
        /// Same header checks and row loop as LoadDataFile, taken from a byte array, with no wait
        /// for a lock.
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
            // Closing the reader also closes the MemoryStream it wraps.
            binReader.Close();
        }

        /// <summary>
        /// Field order is the only layout marker: Int32 ID, Int16 DungeonType, Int16 LinkType,
        /// Int32 PopStart, Int32 PopEnd, then a length-prefixed string. That is 16 fixed bytes plus
        /// the string, so a 3-byte DescText makes 16 + 1 + 3 = 20 bytes.
        /// </summary>
        private void ReadRecode(BinaryReader Reader)
        {
            GDS_FailContents tmpData = new GDS_FailContents();

            tmpData.ID = Reader.ReadInt32();
            // The enum casts accept any Int16, including values with no named member.
            tmpData.DungeonType = (GDE_DungeonType)Reader.ReadInt16();
            tmpData.LinkType = (GDE_LinkContents)Reader.ReadInt16();
            tmpData.PopStart = Reader.ReadInt32();
            tmpData.PopEnd = Reader.ReadInt32();
            tmpData.DescText = Reader.ReadString();

            // A duplicate ID makes Add throw ArgumentException and abandons the remaining rows.
            DataList.Add(tmpData.ID, tmpData);
        }

        /// <summary>
        /// Overwrites FailContents.txt under DumpBaseDir, writing a banner line and then one
        /// GetDebugString line per stored row.
        /// </summary>
        public void DumpTable(string DumpBaseDir)
        {
            System.IO.StreamWriter file = new System.IO.StreamWriter(DumpBaseDir + "\\FailContents.txt");

            file.WriteLine("-------------------------------- Dump Table = FailContents -----------------------------------");

            foreach (KeyValuePair<int, GDS_FailContents> pair in DataList)
            {
                file.WriteLine(pair.Value.GetDebugString());
            }

            file.Close();
        }
    }
}
