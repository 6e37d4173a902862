using System;
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
    // GDS_ManagerReader 클래스를 상속 받습니다.
    public class GDS_OpenContentsMgr : GDS_ManagerReader
	{
        // int는 ID값을 의미합니다.
        public Dictionary<int, GDS_OpenContents> DataList = new Dictionary<int, GDS_OpenContents>();
        // 생성자 입니다.
        public GDS_OpenContentsMgr() {}

        // DataList를 읽어 들일 때 사용하는 함수입니다. 반드시 써 주셔야 합니다.
        private void ReadRecode(BinaryReader Reader)
        {
            // Each record holds only these three fields in this order; any layout change must
            // match the file writer.
            GDS_OpenContents TableData = new GDS_OpenContents();
            TableData.ID = Reader.ReadInt32();
            // The stored 16-bit value is cast to the enum unchecked.
            TableData.Type = (GDE_OpenContents)Reader.ReadInt16();
            TableData.ReqTeamLv = Reader.ReadInt32();

            // A repeated ID throws and aborts the load.
            DataList.Add(TableData.ID, TableData);
        }
        // 파일 잠금 여부를 체크하는 기능
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                // An exclusive open is used as the lock test; any sharing conflict counts as
                // locked.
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
                if (IsFileLocked(file) == true)
                {
                    // Blocks the calling thread and retries each second indefinitely.
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }

                // Header: 16-bit type, 16-bit version, 32-bit record count.
                BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read));
                int FileType = Reader.ReadInt16();
                // Type 5098 is required; on mismatch the reader is closed before throwing.
                if (FileType != 5098)
                {
                    Reader.Close();
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
                }

                int FileVer = Reader.ReadInt16();
                // The only version rule is a minimum of 1.
                if (FileVer < 1)
                {
                    Reader.Close();
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                }

                // Records load into the existing DataList without clearing it first.
                int iRecoreNum = Reader.ReadInt32();
                for (int i = 0; i < iRecoreNum; ++i)
                {
                    ReadRecode(Reader);
                }

                Reader.Close();
                break;
            }
        }

        public override void LoadDataFromMemory(byte[] bytes)
        {
            // The in-memory path applies the same header checks as the file path.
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
            // The target file is replaced on each dump.
            StreamWriter Writer = new StreamWriter(DumpBaseDir + "\\OpenContents" + ".txt");
            Writer.WriteLine("-------------------------------- Dump Table = OpenContents -----------------------------------");
            foreach (KeyValuePair<int, GDS_OpenContents> Iter in DataList)
            {
                Writer.WriteLine(Iter.Value.GetDebugString());
            }

            Writer.Close();
        }
	}
}
