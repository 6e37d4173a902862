/*
 * Fills DataList with item upgrade records keyed by ID, parsed from a binary table on disk or in a
 * byte array. The header is a 16-bit type tag that must be 0x13EA, a 16-bit version of at least 1,
 * and a 32-bit record count, followed by that many fixed-size records. LoadDataFile waits on
 * IsFileLocked before opening the file. Both loaders hand the open reader to ReadRecode once per
 * record. DumpTable prints the loaded records to a text file.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader	// GDS_ClientReader 명명규칙 : GDS_*_Mgr
{
    public class GDS_ItemUpgradeMgr : GDS_ManagerReader
    {
        // 1. public member, methods
        public Dictionary<int, GDS_ClientDefine.GDS_ItemUpgrade> DataList = new Dictionary<int, GDS_ClientDefine.GDS_ItemUpgrade>();

        // 생성자와 파일로부터 데이터를 읽는 함수는 공개되어 있어야 한다.
        public GDS_ItemUpgradeMgr() { }
		
		/// <summary>
		/// Returns true only when opening the file with FileShare.None raises an IOException,
		/// meaning some other handle currently has it. The finally block closes a successful probe
		/// so the later open is not blocked by it.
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
               // Both not-found exceptions are IOException subclasses and would otherwise fall
               // into the "locked" branch below. Rethrowing them makes a bad path fail at once
               // instead of looping.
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
                // Rechecks once a second for as long as the file stays locked, with no timeout.
                if (IsFileLocked(file) == true)
                    Thread.Sleep(1000);
                else
                {
                    // If an exception is thrown below, the using block still closes Reader and the
                    // file handle.
                    using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                    {

                    ///////////////////////////
                    // Header 부분
                    int iDataType = Reader.ReadInt16();
                    // A wrong tag throws before anything is added to DataList.
                    if (iDataType != 0x13EA)		// 데이터 타입 검사
                        throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                    int iVersion = Reader.ReadInt16();
                    // Any version from 1 up to the largest 16-bit value is accepted and read with
                    // the same layout; 0 or a negative value throws.
                    if ( iVersion < 1 )		// 버젼을 검사해서 클래스가 처리할 수 없는 버젼이 아니라면 통과 (데이터 버젼 상위 호환을 지원)
                        throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                    ///////////////////////////

                    ///////////////////////////
                    // Body 부분
                    int iNumberOfRecodes = Reader.ReadInt32();
                    // Records are read back to back with no per-record length, so every field in
                    // ReadRecode must match the writer exactly or all later records are misread.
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
        /// Reads the same format from a byte array and skips the lock check. A truncated array
        /// throws EndOfStreamException partway through, leaving earlier records in DataList.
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
          // A record is four Int32 values, 16 bytes, in this fixed order. Two records make a
          // 40-byte table: 8 header bytes plus 32.
          GDS_ClientDefine.GDS_ItemUpgrade insert_data = new GDS_ClientDefine.GDS_ItemUpgrade();
insert_data.ID=			Reader.ReadInt32();
insert_data.UpgradePrice=			Reader.ReadInt32();
insert_data.UpgradeItemID1=			Reader.ReadInt32();
insert_data.UpgradeItemID1_Count=			Reader.ReadInt32();

          // A repeated ID throws ArgumentException, including when the same table is loaded twice
          // without a new manager.
          DataList.Add(insert_data.ID, insert_data);
        }

        public void DumpTable(string DumpBaseDir)
        {
            // for Debugging				
            StreamWriter sw = new StreamWriter(DumpBaseDir + @"\ItemUpgrade.txt");
            // The output file ItemUpgrade.txt under DumpBaseDir is overwritten, not appended, and
            // gets one line per record.
            sw.WriteLine("-------------------------------- Dump Table = ItemUpgrade -----------------------------------");

            foreach (KeyValuePair<int, GDS_ClientDefine.GDS_ItemUpgrade> pair in DataList)
            {
                sw.WriteLine(pair.Value.GetDebugString());
            }
            sw.Close();
        }
    }
}
