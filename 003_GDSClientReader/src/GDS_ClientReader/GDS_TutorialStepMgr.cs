/*
 * Loads tutorial step definitions into DataList, keyed by StepID rather than an ID field, from a
 * file or a byte array, and dumps them as text. Both loaders check for an Int16 type of 5098 and
 * an Int16 version of at least 1, read an Int32 record count, then call ReadRecode that many
 * times. LoadDataFile first waits for IsFileLocked to report the file free. The step links are
 * stored as read and not checked against other entries.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
    // GDS_ManagerReader 클래스를 상속 받습니다.
    public class GDS_TutorialStepMgr : GDS_ManagerReader
	{
        // int는 ID값을 의미합니다.
        public Dictionary<int, GDS_TutorialStep> DataList = new Dictionary<int, GDS_TutorialStep>();
        // 생성자 입니다.
        public GDS_TutorialStepMgr() {}

        // DataList를 읽어 들일 때 사용하는 함수입니다. 반드시 써 주셔야 합니다.
        private void ReadRecode(BinaryReader Reader)
        {
            // The read order is the binary layout. Ten Int32 values, four Int16 enum codes and two
            // one-byte booleans give 50 fixed bytes. The two strings sit mid-record, so a record
            // with both strings empty is 52 bytes.
            GDS_TutorialStep TableData = new GDS_TutorialStep();
            TableData.StepID = Reader.ReadInt32();
            TableData.PrevStep = Reader.ReadInt32();
            TableData.NextStep = Reader.ReadInt32();
            TableData.LoseStep = Reader.ReadInt32();
            TableData.EndStep = Reader.ReadInt32();
            // ReadBoolean reads one byte, and a nonzero byte means true.
            TableData.Lock_Front_Wait = Reader.ReadBoolean();
            TableData.Lock_Esc_Wait = Reader.ReadBoolean();
            TableData.ActiveScene = (GDE_TutoScene)Reader.ReadInt16();
            TableData.StartCondition = (GDE_TutoCond)Reader.ReadInt16();
            TableData.Condition_TxT = Reader.ReadString();
            TableData.Condition_Num = Reader.ReadInt32();
            TableData.Action = (GDE_TutoAction)Reader.ReadInt16();
            TableData.Action_TxT = Reader.ReadString();
            TableData.Action_Num = Reader.ReadInt32();
            TableData.RewardType = (GDE_RewardType)Reader.ReadInt16();
            TableData.RewardItemID = Reader.ReadInt32();
            TableData.RewardNum = Reader.ReadInt32();
            TableData.StepGroup = Reader.ReadInt32();

            // Records are keyed by StepID, and a repeated StepID throws ArgumentException.
            DataList.Add(TableData.StepID, TableData);
        }
        // 파일 잠금 여부를 체크하는 기능
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                // An exclusive open fails with IOException while any other handle is open, which
                // counts as locked.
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
                // The probe handle is released so the real read can open the file.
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
                // Polls every second without limit.
                if (IsFileLocked(file) == true)
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }

                using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                {
                // A wrong type or version throws, and the using block still closes the file.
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

                // The record count from the file drives the loop. Too large a count ends in
                // EndOfStreamException, and the earlier steps are kept.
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
            // Reads the same layout from memory, without lock polling.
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
            // Overwrites TutorialStep.txt under DumpBaseDir, writing one line per step.
            StreamWriter Writer = new StreamWriter(DumpBaseDir + "\\TutorialStep" + ".txt");
            Writer.WriteLine("-------------------------------- Dump Table = TutorialStep -----------------------------------");
            foreach (KeyValuePair<int, GDS_TutorialStep> Iter in DataList)
            {
                Writer.WriteLine(Iter.Value.GetDebugString());
            }

            Writer.Close();
        }
	}
}
