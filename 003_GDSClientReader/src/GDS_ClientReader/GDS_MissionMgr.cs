/*
 * Loads mission definitions into DataList, keyed by mission ID, from a file or a byte array, and
 * dumps them to a text file. The loaders share one header check (Int16 type 5098, Int16 version at
 * least 1) and an Int32 count that drives ReadRecode. LoadDataFile first waits until IsFileLocked
 * finds the file free. UpperMissionID is read as a plain number, and nothing here checks that it
 * names a loaded mission.
 */
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
    // GDS_ManagerReader 클래스를 상속 받습니다.
    public class GDS_MissionMgr : GDS_ManagerReader
	{
        // int는 ID값을 의미합니다.
        public Dictionary<int, GDS_Mission> DataList = new Dictionary<int, GDS_Mission>();
        // 생성자 입니다.
        public GDS_MissionMgr() {}

        // DataList를 읽어 들일 때 사용하는 함수입니다. 반드시 써 주셔야 합니다.
        private void ReadRecode(BinaryReader Reader)
        {
            // Field order is the wire order. The record has 9 Int32 values, 5 Int16 enum codes and
            // 2 one-byte booleans, which is 36 + 10 + 2 = 48 fixed bytes. These come before the
            // length-prefixed NameTextID and DescTextID strings.
            GDS_Mission TableData = new GDS_Mission();
            TableData.ID = Reader.ReadInt32();
            TableData.UpperMissionID = Reader.ReadInt32();
            TableData.RepeatType = (GDE_MissionRepeat)Reader.ReadInt16();
            TableData.MissionType = (GDE_MissionType)Reader.ReadInt16();
            // ReadBoolean consumes one byte, and any nonzero byte reads as true.
            TableData.CltCheck = Reader.ReadBoolean();
            TableData.CountCheck = Reader.ReadBoolean();
            TableData.TargetType_1 = (GDE_MissionTargetType)Reader.ReadInt16();
            TableData.Target_1 = Reader.ReadInt32();
            TableData.TargetType_2 = (GDE_MissionTargetType)Reader.ReadInt16();
            TableData.Target_2 = Reader.ReadInt32();
            TableData.Count = Reader.ReadInt32();
            TableData.ReqTeamLv = Reader.ReadInt32();
            TableData.RewardType = (GDE_RewardType)Reader.ReadInt16();
            TableData.RewardItemID = Reader.ReadInt32();
            TableData.RewardNum = Reader.ReadInt32();
            TableData.TeamExp = Reader.ReadInt32();
            TableData.NameTextID = Reader.ReadString();
            TableData.DescTextID = Reader.ReadString();

            // An ID seen before makes Dictionary.Add throw ArgumentException.
            DataList.Add(TableData.ID, TableData);
        }
        // 파일 잠금 여부를 체크하는 기능
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                // The file is opened with no sharing purely as a probe, and a failure with a plain
                // IOException counts as locked.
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
                // The probe is closed whether or not the open worked.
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
                // Sleeps one second and retries, indefinitely, while the file is locked.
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
                    // Throwing here still closes the reader, through the using block.
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
                }

                int FileVer = Reader.ReadInt16();
                if (FileVer < 1)
                {
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                }

                // If the count exceeds the records present, EndOfStreamException is thrown partway
                // through, and the earlier records are kept.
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
            // In-memory variant with identical header validation and no waiting.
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
            // Replaces DumpBaseDir\Mission.txt, writing one line per mission.
            StreamWriter Writer = new StreamWriter(DumpBaseDir + "\\Mission" + ".txt");
            Writer.WriteLine("-------------------------------- Dump Table = Mission -----------------------------------");
            foreach (KeyValuePair<int, GDS_Mission> Iter in DataList)
            {
                Writer.WriteLine(Iter.Value.GetDebugString());
            }

            Writer.Close();
        }
	}
}
