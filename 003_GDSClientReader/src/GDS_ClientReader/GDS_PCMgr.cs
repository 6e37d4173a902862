/*
 * Loads player rank records into DataList, keyed by Rank rather than an ID field. The data is read
 * from a binary table on disk or in a byte array. The header is a 16-bit type tag that must equal
 * 0x13EA, a 16-bit version of at least 1 and a 32-bit record count, followed by 20-byte records.
 * LoadDataFile waits on IsFileLocked, then closes its reader by hand, including before each header
 * error. DumpTable writes the loaded records to a text file.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader	// GDS_ClientReader 명명규칙 : GDS_*_Mgr
{
    public class GDS_PCMgr : GDS_ManagerReader
    {
        // 1. public member, methods
        public Dictionary<int, GDS_ClientDefine.GDS_PC> DataList = new Dictionary<int, GDS_ClientDefine.GDS_PC>();

        // 생성자와 파일로부터 데이터를 읽는 함수는 공개되어 있어야 한다.
        public GDS_PCMgr() { }
		
		/// <summary>
		/// Returns true when an exclusive open (FileShare.None) fails with an IOException. A
		/// successful probe is closed in finally so it does not block the load.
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
               // These types subclass IOException and are caught first, so a missing file fails
               // immediately instead of looking locked forever.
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
                // Sleeps one second per attempt, without limit, while the file is locked.
                if (IsFileLocked(file) == true)
                    Thread.Sleep(1000);
                else
                {
                    // The reader is not in a using block here, so each exit path below calls Close
                    // itself.
                    BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read));

                    ///////////////////////////
                    // Header 부분
                    int iDataType = Reader.ReadInt16();
                    if (iDataType != 0x13EA)		// 데이터 타입 검사
                    {
                        // Closes the file before throwing so a rejected file is not left open.
                        Reader.Close();
                        throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
                    }

                    int iVersion = Reader.ReadInt16();
                    if ( iVersion < 1 )		// 버젼을 검사해서 클래스가 처리할 수 없는 버젼이 아니라면 통과 (데이터 버젼 상위 호환을 지원)
                    {
                        // Any version from 1 up passes; 0 or a negative value closes the file and
                        // throws.
                        Reader.Close();
                        throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                    }
                    ///////////////////////////

                    ///////////////////////////
                    // Body 부분
                    int iNumberOfRecodes = Reader.ReadInt32();
                    // Zero or negative counts read nothing. A table of 5 records is 8 + 100 = 108
                    // bytes.
                    for (int i = 0; i < iNumberOfRecodes; ++i)
                        ReadRecode(Reader);
                    ///////////////////////////
                    Reader.Close();
                    // Leaves the polling loop only after the whole table has been read; a thrown
                    // exception leaves it earlier.
                    break;
                }
            }
        }

        /// <summary>
        /// Same layout from a byte array with no lock wait. A short array throws
        /// EndOfStreamException, and records read before that stay in DataList.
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
          GDS_ClientDefine.GDS_PC insert_data = new GDS_ClientDefine.GDS_PC();
// Five 4-byte fields in this order, four ReadInt32 and one ReadSingle, 20 bytes per record. Rank
// comes first and becomes the dictionary key.
insert_data.Rank=			Reader.ReadInt32();
insert_data.Stamina=			Reader.ReadInt32();
insert_data.Stamina_RecTime=			Reader.ReadSingle();
insert_data.CP=			Reader.ReadInt32();
insert_data.Exp=			Reader.ReadInt32();

          // Keyed by Rank, so two records with the same Rank, or a second load of the same table,
          // throw ArgumentException.
          DataList.Add(insert_data.Rank, insert_data);
        }

        public void DumpTable(string DumpBaseDir)
        {
            // for Debugging				
            StreamWriter sw = new StreamWriter(DumpBaseDir + @"\PC.txt");
            // PC.txt in DumpBaseDir is replaced by the StreamWriter, and each record then gets its
            // own line.
            sw.WriteLine("-------------------------------- Dump Table = PC -----------------------------------");

            foreach (KeyValuePair<int, GDS_ClientDefine.GDS_PC> pair in DataList)
            {
                sw.WriteLine(pair.Value.GetDebugString());
            }
            sw.Close();
        }
    }
}
