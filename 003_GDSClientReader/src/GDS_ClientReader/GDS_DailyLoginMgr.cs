/*
 * Loads the daily login table into DataList, keyed by ID, from a file or a byte array, and dumps
 * it as text. Each loader checks the header (Int16 type 5098, Int16 version at least 1), reads an
 * Int32 count and calls ReadRecode that many times. The file loader first waits until IsFileLocked
 * reports the file free.
 */
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
    // GDS_ManagerReader 클래스를 상속 받습니다.
    public class GDS_DailyLoginMgr : GDS_ManagerReader
	{
        // int는 ID값을 의미합니다.
        public Dictionary<int, GDS_DailyLogin> DataList = new Dictionary<int, GDS_DailyLogin>();
        // 생성자 입니다.
        public GDS_DailyLoginMgr() {}

        // DataList를 읽어 들일 때 사용하는 함수입니다. 반드시 써 주셔야 합니다.
        private void ReadRecode(BinaryReader Reader)
        {
            // Records vary in size. Each has 16 fixed bytes (an Int32 ID, two Int16 enum codes and
            // two Int32 values), followed by Icon as a BinaryReader string: a 7-bit-encoded
            // length, then UTF-8 bytes. An Icon of 5 ASCII characters makes the record 16 + 1 + 5
            // = 22 bytes.
            GDS_DailyLogin TableData = new GDS_DailyLogin();
            TableData.ID = Reader.ReadInt32();
            // The Int16 is cast to the enum without a range check, so unknown codes load as
            // undefined enum values.
            TableData.TableType = (GDE_DailyLogin)Reader.ReadInt16();
            TableData.RewardType = (GDE_RewardType)Reader.ReadInt16();
            TableData.SubType = Reader.ReadInt32();
            TableData.Count = Reader.ReadInt32();
            TableData.Icon = Reader.ReadString();

            // A repeated ID throws ArgumentException from Dictionary.Add.
            DataList.Add(TableData.ID, TableData);
        }
        // 파일 잠금 여부를 체크하는 기능
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                // This is an exclusive open, so a plain IOException here means another handle has
                // the file open.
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
            while (true)
            {
                // Waits one second between checks until the file is free.
                if (IsFileLocked(file) == true)
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }

                // An exception thrown inside this block still closes the file, through using.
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

                // A count of zero leaves DataList as it was.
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
            // Parses the same layout from memory, without lock polling.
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
            // Writes DumpBaseDir\DailyLogin.txt and replaces any existing file.
            StreamWriter Writer = new StreamWriter(DumpBaseDir + "\\DailyLogin" + ".txt");
            Writer.WriteLine("-------------------------------- Dump Table = DailyLogin -----------------------------------");
            foreach (KeyValuePair<int, GDS_DailyLogin> Iter in DataList)
            {
                Writer.WriteLine(Iter.Value.GetDebugString());
            }

            Writer.Close();
        }
	}
}
