/*
 * Loads monster definitions into DataList, keyed by ID, from a binary table in a file or a byte
 * array. After a header of a 16-bit type tag (0x13EA), a 16-bit version (at least 1) and a 32-bit
 * record count, ReadRecode parses each record. Records mix integers, floats, 16-bit enum codes and
 * length-prefixed strings, so they are not fixed size. LoadDataFile polls IsFileLocked before
 * opening the file. DumpTable writes the loaded records out as text.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader	// GDS_ClientReader 명명규칙 : GDS_*_Mgr
{
    public class GDS_MonsterMgr : GDS_ManagerReader
    {
        // 1. public member, methods
        public Dictionary<int, GDS_ClientDefine.GDS_Monster> DataList = new Dictionary<int, GDS_ClientDefine.GDS_Monster>();

        // 생성자와 파일로부터 데이터를 읽는 함수는 공개되어 있어야 한다.
        public GDS_MonsterMgr() { }
		
		/// <summary>
		/// Reports a lock when an exclusive open (FileShare.None) fails with an IOException. The
		/// finally block releases a successful probe so the following File.Open can proceed.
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
               // Ordering matters here: these two types are IOExceptions, and letting them reach
               // the IOException catch would turn a missing file into an endless wait.
               throw e;
            }
            catch (FileNotFoundException e)
            {
               throw e;
            }
            catch (IOException)
            {
               return true;
            }
            finally
            {
               if (stream != null)
                   stream.Close();
            }
            return false;
        }

        public override void LoadDataFile(string DataFilePath)
        {
            FileInfo file = new FileInfo(DataFilePath);
            while (true)
            {
                // The loop has no timeout and wakes every second until the file is free.
                if (IsFileLocked(file) == true)
                    Thread.Sleep(1000);
                else
                {
                    using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                    {

                    ///////////////////////////
                    // Header 부분
                    int iDataType = Reader.ReadInt16();
                    // A tag mismatch throws before any record is read.
                    if (iDataType != 0x13EA)		// 데이터 타입 검사
                        throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                    int iVersion = Reader.ReadInt16();
                    // Versions above 1 are read with the same field sequence, since ReadRecode
                    // ignores the version.
                    if ( iVersion < 1 )		// 버젼을 검사해서 클래스가 처리할 수 없는 버젼이 아니라면 통과 (데이터 버젼 상위 호환을 지원)
                        throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                    ///////////////////////////

                    ///////////////////////////
                    // Body 부분
                    int iNumberOfRecodes = Reader.ReadInt32();
                    // Because records vary in length, a wrong field type anywhere desynchronizes
                    // all later records. A zero or negative count reads nothing.
                    for (int i = 0; i < iNumberOfRecodes; ++i)
                        ReadRecode(Reader);
                    ///////////////////////////
                    Reader.Close();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same format from a byte array and no lock polling. Truncated data throws
        /// EndOfStreamException and keeps the records already added.
        /// </summary>
        public override void LoadDataFromMemory(byte[] bytes)
        {
            BinaryReader Reader = new BinaryReader(new MemoryStream(bytes));

            ///////////////////////////
            // Header 부분
            int iDataType = Reader.ReadInt16();
            if (iDataType != 0x13EA)		// 데이터 타입 검사
                throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

            int iVersion = Reader.ReadInt16();
            if (iVersion < 1)		// 버젼을 검사해서 클래스가 처리할 수 없는 버젼이 아니라면 통과 (데이터 버젼 상위 호환을 지원)
                throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
            ///////////////////////////

            ///////////////////////////
            // Body 부분
            int iNumberOfRecodes = Reader.ReadInt32();
            for (int i = 0; i < iNumberOfRecodes; ++i)
                ReadRecode(Reader);
            ///////////////////////////
            Reader.Close();
        }

        // 2. private member, methods
        // 파일로부터 레코드를 하나 읽어들이는 함수
        private void ReadRecode(BinaryReader Reader)
        {
          GDS_ClientDefine.GDS_Monster insert_data = new GDS_ClientDefine.GDS_Monster();
insert_data.ID=			Reader.ReadInt32();
// ReadString reads a 7-bit-encoded length prefix and then that many bytes decoded as UTF-8, the
// BinaryReader default here. The record size therefore depends on the three strings.
insert_data.Name=			Reader.ReadString();
insert_data.Model=			Reader.ReadString();
insert_data.SightRange=			Reader.ReadSingle();
// A 16-bit value is cast straight to the enum. A number with no matching member is stored as-is,
// with no error.
insert_data.AttackType= (GDE_AttackType)			Reader.ReadInt16();
insert_data.Icon=			Reader.ReadString();
insert_data.BrainID=			Reader.ReadInt32();
insert_data.DeadEffect=			Reader.ReadInt32();
insert_data.Grade= (GDE_MobGrade)			Reader.ReadInt16();
insert_data.StatusID=			Reader.ReadInt32();
insert_data.DropID=			Reader.ReadInt32();
insert_data.Lv=			Reader.ReadInt32();
insert_data.Exp=			Reader.ReadInt32();

          // Add throws ArgumentException on a repeated ID, which also happens when the same table
          // is loaded twice into one manager.
          DataList.Add(insert_data.ID, insert_data);
        }

        public void DumpTable(string DumpBaseDir)
        {
            // for Debugging				
            StreamWriter sw = new StreamWriter(DumpBaseDir + @"\Monster.txt");
            // The StreamWriter overwrote any earlier Monster.txt in DumpBaseDir. Records follow in
            // dictionary order, one line each.
            sw.WriteLine("-------------------------------- Dump Table = Monster -----------------------------------");

            foreach (KeyValuePair<int, GDS_ClientDefine.GDS_Monster> pair in DataList)
            {
                sw.WriteLine(pair.Value.GetDebugString());
            }
            sw.Close();
        }
    }
}
