/*
 * Loads item sub-option rows into DataList, keyed by ID, from a file path or from bytes, and
 * writes them out as text. Both loaders validate the same 8-byte header (Int16 type 5098, Int16
 * version of at least 1, Int32 count) before looping over ReadRecode. LoadDataFile polls
 * IsFileLocked first. Records from successive loads accumulate in DataList.
 */
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
    // GDS_ManagerReader 클래스를 상속 받습니다.
    public class GDS_ItemSubOptionMgr : GDS_ManagerReader
	{
        // int는 ID값을 의미합니다.
        public Dictionary<int, GDS_ItemSubOption> DataList = new Dictionary<int, GDS_ItemSubOption>();
        // 생성자 입니다.
        public GDS_ItemSubOptionMgr() {}

        // DataList를 읽어 들일 때 사용하는 함수입니다. 반드시 써 주셔야 합니다.
        private void ReadRecode(BinaryReader Reader)
        {
            // Each record is a fixed 46 bytes: an Int32 ID and GroupID, an Int16 sub-option code,
            // then three tiers (low, middle, high) of Int32 min, max and rate. For 10 records the
            // body is 460 bytes after the header. Values are stored as read, with no check that
            // min is at most max.
            GDS_ItemSubOption TableData = new GDS_ItemSubOption();
            TableData.ID = Reader.ReadInt32();
            TableData.GroupID = Reader.ReadInt32();
            // The code is cast to the enum without a range check.
            TableData.SubOptionType = (GDE_ItemSubOption)Reader.ReadInt16();
            TableData.ValueLowMin = Reader.ReadInt32();
            TableData.ValueLowMax = Reader.ReadInt32();
            TableData.ValueLowRate = Reader.ReadInt32();
            TableData.ValueMiddleMin = Reader.ReadInt32();
            TableData.ValueMiddleMax = Reader.ReadInt32();
            TableData.ValueMiddleRate = Reader.ReadInt32();
            TableData.ValueHighMin = Reader.ReadInt32();
            TableData.ValueHighMax = Reader.ReadInt32();
            TableData.ValueHighRate = Reader.ReadInt32();

            // Duplicate IDs throw ArgumentException.
            DataList.Add(TableData.ID, TableData);
        }
        // 파일 잠금 여부를 체크하는 기능
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                // The handlers below rethrow the missing-file and missing-directory exceptions;
                // they are caught ahead of the general IOException, which alone means locked.
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (DirectoryNotFoundException e) { throw e; }
            catch (FileNotFoundException e_) { throw e_; }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                return true;
            }
            finally
            {
                // Closing the probe handle before returning lets the real open succeed.
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }
        // DataList를 해당 경로의 실제 파일을 읽어서 DataList에 채워 넣을 때 사용하는 함수입니다.
        public override void LoadDataFile(string DataFilePath)
        {
            FileInfo file = new FileInfo(DataFilePath);
            while (true)
            {
                // Checks once per second until the file is free, with no timeout.
                if (IsFileLocked(file) == true)
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }

                using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                {
                int FileType = Reader.ReadInt16();
                if (FileType != 5098)
                {
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
                }

                int FileVer = Reader.ReadInt16();
                if (FileVer < 1)
                {
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                }

                // A count of zero or less skips the loop.
                int iRecoreNum = Reader.ReadInt32();
                for (int i = 0; i < iRecoreNum; ++i)
                {
                    ReadRecode(Reader);
                }

                Reader.Close();
                }
                break;
            }
        }

        public override void LoadDataFromMemory(byte[] bytes)
        {
            // An in-memory buffer needs no lock check; the header rules match LoadDataFile.
            BinaryReader Reader = new BinaryReader(new MemoryStream(bytes));

            int FileType = Reader.ReadInt16();
            if (FileType != 5098)
            {
                throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
            }

            int FileVer = Reader.ReadInt16();
            if (FileVer < 1)
            {
                throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
            }

            int iRecoreNum = Reader.ReadInt32();
            for (int i = 0; i < iRecoreNum; ++i)
            {
                ReadRecode(Reader);
            }
            Reader.Close();
        }

        // DataList의 내용을 txt 파일로 덤프 할 때 사용하는 함수입니다.
        public void DumpTable(string DumpBaseDir)
        {
            // The output file name is fixed, and an existing file is overwritten.
            StreamWriter Writer = new StreamWriter(DumpBaseDir + "\\ItemSubOption" + ".txt");
            Writer.WriteLine("-------------------------------- Dump Table = ItemSubOption -----------------------------------");
            foreach (KeyValuePair<int, GDS_ItemSubOption> Iter in DataList)
            {
                Writer.WriteLine(Iter.Value.GetDebugString());
            }

            Writer.Close();
        }
	}
}
