/*
 * Loads tutorial dialogue lines into DataList, keyed by ID, from a file or a byte array, and dumps
 * them to text. Loading validates an Int16 type of 5098 and an Int16 version of at least 1, reads
 * an Int32 record count and parses that many records with ReadRecode. LoadDataFile waits until
 * IsFileLocked reports the file free.
 */
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
    // GDS_ManagerReader 클래스를 상속 받습니다.
    public class GDS_TutorialDialogueMgr : GDS_ManagerReader
	{
        // int는 ID값을 의미합니다.
        public Dictionary<int, GDS_TutorialDialogue> DataList = new Dictionary<int, GDS_TutorialDialogue>();
        // 생성자 입니다.
        public GDS_TutorialDialogueMgr() {}

        // DataList를 읽어 들일 때 사용하는 함수입니다. 반드시 써 주셔야 합니다.
        private void ReadRecode(BinaryReader Reader)
        {
            // Each record is an Int32 ID, two 4-byte IEEE 754 floats for the wait times, then
            // three length-prefixed strings. A record is therefore at least 12 + 3 = 15 bytes when
            // all strings are empty.
            GDS_TutorialDialogue TableData = new GDS_TutorialDialogue();
            TableData.ID = Reader.ReadInt32();
            // ReadSingle takes the bytes as stored, with no range check, so negative or NaN times
            // load as they are.
            TableData.StartWait_Time = Reader.ReadSingle();
            TableData.NextWait_Time = Reader.ReadSingle();
            TableData.CharacterImage = Reader.ReadString();
            TableData.TextName_ID = Reader.ReadString();
            TableData.TextDesc_ID = Reader.ReadString();

            // A duplicate ID throws ArgumentException from Dictionary.Add.
            DataList.Add(TableData.ID, TableData);
        }
        // 파일 잠금 여부를 체크하는 기능
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                // This open uses exclusive sharing as a probe. An IOException other than the two
                // rethrown below means another handle holds the file.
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
                // Closes the probe so that it does not block the following open.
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
                // Sleeps one second after each failed check, with no timeout.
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

                // With a count of zero, only the header is read.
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
            // Memory variant with the same checks and no lock polling.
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
            // Writes TutorialDialogue.txt under DumpBaseDir, replacing any previous dump.
            StreamWriter Writer = new StreamWriter(DumpBaseDir + "\\TutorialDialogue" + ".txt");
            Writer.WriteLine("-------------------------------- Dump Table = TutorialDialogue -----------------------------------");
            foreach (KeyValuePair<int, GDS_TutorialDialogue> Iter in DataList)
            {
                Writer.WriteLine(Iter.Value.GetDebugString());
            }

            Writer.Close();
        }
	}
}
