/*
 * Reads a binary table of monster gold drop settings into DataList, keyed by each record's ID. The
 * table comes from a file (LoadDataFile) or a byte array (LoadDataFromMemory). Both check a 16-bit
 * type tag equal to 0x13EA and a 16-bit version of at least 1, then read a 32-bit count and call
 * ReadRecode that many times. The file path first waits on IsFileLocked until it can get exclusive
 * access. DumpTable writes the loaded records to a text file.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader	// GDS_ClientReader 명명규칙 : GDS_*_Mgr
{
    public class GDS_MonsterDropMgr : GDS_ManagerReader
    {
        // 1. public member, methods
        public Dictionary<int, GDS_ClientDefine.GDS_MonsterDrop> DataList = new Dictionary<int, GDS_ClientDefine.GDS_MonsterDrop>();

        // 생성자와 파일로부터 데이터를 읽는 함수는 공개되어 있어야 한다.
        public GDS_MonsterDropMgr() { }
		
		/// <summary>
		/// Opens the file with FileShare.None only to test it. Failure with an IOException returns
		/// true, and success closes the probe and returns false.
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
               // The not-found exceptions subclass IOException, so catching them first keeps a
               // wrong path from being treated as a locked file that LoadDataFile would wait on
               // forever.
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
                // One-second sleeps repeat without limit while the probe reports a lock.
                if (IsFileLocked(file) == true)
                    Thread.Sleep(1000);
                else
                {
                    using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                    {

                    ///////////////////////////
                    // Header 부분
                    int iDataType = Reader.ReadInt16();
                    // The 16-bit tag is widened to int before the compare. Anything but 0x13EA
                    // throws and nothing is loaded.
                    if (iDataType != 0x13EA)		// 데이터 타입 검사
                        throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                    int iVersion = Reader.ReadInt16();
                    // A newer version such as 2 still passes and is read with the same six-field
                    // record.
                    if ( iVersion < 1 )		// 버젼을 검사해서 클래스가 처리할 수 없는 버젼이 아니라면 통과 (데이터 버젼 상위 호환을 지원)
                        throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                    ///////////////////////////

                    ///////////////////////////
                    // Body 부분
                    int iNumberOfRecodes = Reader.ReadInt32();
                    // A zero or negative count adds no records. Running out of data mid-loop
                    // throws EndOfStreamException, and the records read so far remain.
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
        /// Parses the same layout from memory with no lock check. An array under 8 bytes fails
        /// while reading the header.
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
          // Each record is six little-endian Int32 values, 24 bytes, in this order. A 4-record
          // table is therefore 8 + 96 = 104 bytes.
          GDS_ClientDefine.GDS_MonsterDrop insert_data = new GDS_ClientDefine.GDS_MonsterDrop();
insert_data.ID=			Reader.ReadInt32();
insert_data.Gold_Rate=			Reader.ReadInt32();
insert_data.Gold_Count=			Reader.ReadInt32();
insert_data.Gold_CountRange=			Reader.ReadInt32();
insert_data.Gold_Amount=			Reader.ReadInt32();
insert_data.Gold_AmountRange=			Reader.ReadInt32();

          // A duplicate ID throws ArgumentException. Reloading into the same manager hits this
          // because DataList is never emptied.
          DataList.Add(insert_data.ID, insert_data);
        }

        public void DumpTable(string DumpBaseDir)
        {
            // for Debugging				
            StreamWriter sw = new StreamWriter(DumpBaseDir + @"\MonsterDrop.txt");
            // MonsterDrop.txt under DumpBaseDir is overwritten by the StreamWriter, and the
            // records follow this header line.
            sw.WriteLine("-------------------------------- Dump Table = MonsterDrop -----------------------------------");

            foreach (KeyValuePair<int, GDS_ClientDefine.GDS_MonsterDrop> pair in DataList)
            {
                sw.WriteLine(pair.Value.GetDebugString());
            }
            sw.Close();
        }
    }
}
