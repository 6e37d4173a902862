/*
 * Reads a binary drop table into DataList, keyed by record ID, from a file path or a byte array,
 * and can dump the table as text. Both loaders expect an Int16 type equal to 5098, an Int16
 * version of at least 1 and an Int32 record count, followed by that many records parsed by
 * ReadRecode. LoadDataFile first waits, through IsFileLocked, until the file can be opened
 * exclusively. DataList is never cleared, so records from successive loads accumulate.
 */
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
    // GDS_ManagerReader 클래스를 상속 받습니다.
    public class GDS_AddDropMgr : GDS_ManagerReader
	{
        // int는 ID값을 의미합니다.
        public Dictionary<int, GDS_AddDrop> DataList = new Dictionary<int, GDS_AddDrop>();
        // 생성자 입니다.
        public GDS_AddDropMgr() {}

        // DataList를 읽어 들일 때 사용하는 함수입니다. 반드시 써 주셔야 합니다.
        private void ReadRecode(BinaryReader Reader)
        {
            // Each record is seventeen little-endian Int32 values in this order, 68 bytes in all,
            // and the reads must match the writer's order exactly. For example, a file of 3
            // records is 8 header bytes plus 3 × 68 = 212 bytes.
            GDS_AddDrop TableData = new GDS_AddDrop();
            TableData.ID = Reader.ReadInt32();
            TableData.DropCountMax = Reader.ReadInt32();
            TableData.ItemID_1 = Reader.ReadInt32();
            TableData.ItemCountMax_1 = Reader.ReadInt32();
            TableData.ItemRate_1 = Reader.ReadInt32();
            TableData.ItemID_2 = Reader.ReadInt32();
            TableData.ItemCountMax_2 = Reader.ReadInt32();
            TableData.ItemRate_2 = Reader.ReadInt32();
            TableData.ItemID_3 = Reader.ReadInt32();
            TableData.ItemCountMax_3 = Reader.ReadInt32();
            TableData.ItemRate_3 = Reader.ReadInt32();
            TableData.ItemID_4 = Reader.ReadInt32();
            TableData.ItemCountMax_4 = Reader.ReadInt32();
            TableData.ItemRate_4 = Reader.ReadInt32();
            TableData.ItemID_5 = Reader.ReadInt32();
            TableData.ItemCountMax_5 = Reader.ReadInt32();
            TableData.ItemRate_5 = Reader.ReadInt32();

            // Dictionary.Add throws ArgumentException on a repeated ID, which stops the load and
            // keeps the records already added.
            DataList.Add(TableData.ID, TableData);
        }
        // 파일 잠금 여부를 체크하는 기능
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            // The two rethrown exceptions derive from IOException, so they must be caught first.
            // Otherwise a missing file would count as locked and LoadDataFile would retry forever.
            try
            {
                // FileShare.None makes this open fail while any other handle is open on the file.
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
            // Polls once per second with no retry limit.
            while (true)
            {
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

                // A count of zero reads nothing. A count larger than the data present ends in
                // EndOfStreamException, and the records read before it are kept.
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
            // Overwrites any existing file and writes one line per record, in the dictionary's
            // enumeration order.
            StreamWriter Writer = new StreamWriter(DumpBaseDir + "\\AddDrop" + ".txt");
            Writer.WriteLine("-------------------------------- Dump Table = AddDrop -----------------------------------");
            foreach (KeyValuePair<int, GDS_AddDrop> Iter in DataList)
            {
                Writer.WriteLine(Iter.Value.GetDebugString());
            }

            Writer.Close();
        }
	}
}
