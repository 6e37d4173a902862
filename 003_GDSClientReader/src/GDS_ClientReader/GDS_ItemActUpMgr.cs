/*
 * Loads a binary table of item records into DataList, keyed by each record's ID, from either a
 * file on disk or a byte array. Both loaders check the same header: a 16-bit type tag that must
 * equal 0x13EA, a 16-bit version that must be at least 1, and a 32-bit record count. They then
 * call ReadRecode once per record. LoadDataFile first polls IsFileLocked until no other handle
 * holds the file. DumpTable only writes what DataList already holds, so it shows nothing useful
 * before a load.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader	// GDS_ClientReader 명명규칙 : GDS_*_Mgr
{
    public class GDS_ItemActUpMgr : GDS_ManagerReader
    {
        // 1. public member, methods
        public Dictionary<int, GDS_ClientDefine.GDS_ItemActUp> DataList = new Dictionary<int, GDS_ClientDefine.GDS_ItemActUp>();

        // 생성자와 파일로부터 데이터를 읽는 함수는 공개되어 있어야 한다.
        public GDS_ItemActUpMgr() { }
		
		/// <summary>
		/// Probes the file by opening it with FileShare.None, so any open handle elsewhere makes
		/// the open fail with an IOException and the method return true. The probe stream is closed
		/// in finally so it does not block the real open that follows.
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
               // DirectoryNotFoundException and FileNotFoundException derive from IOException, so
               // these catches must stay ahead of the IOException one. A missing path is rethrown
               // rather than reported as locked, which would leave LoadDataFile sleeping forever.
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
            // Sleeps one second per failed probe with no retry limit, so the call blocks until the
            // file can be opened exclusively.
            while (true)
            {
                if (IsFileLocked(file) == true)
                    Thread.Sleep(1000);
                else
                {
                    using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                    {

                    ///////////////////////////
                    // Header 부분
                    int iDataType = Reader.ReadInt16();
                    // The tag is read as a signed 16-bit value and widened to int. Any other value
                    // stops the load before the version or count is read.
                    if (iDataType != 0x13EA)		// 데이터 타입 검사
                        throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                    int iVersion = Reader.ReadInt16();
                    // ReadRecode never looks at the version, so a version 5 file is parsed with
                    // exactly the same record layout as version 1.
                    if ( iVersion < 1 )		// 버젼을 검사해서 클래스가 처리할 수 없는 버젼이 아니라면 통과 (데이터 버젼 상위 호환을 지원)
                        throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                    ///////////////////////////

                    ///////////////////////////
                    // Body 부분
                    int iNumberOfRecodes = Reader.ReadInt32();
                    // A count of zero or less reads no records. If the data ends early, ReadInt32
                    // throws EndOfStreamException and the records already added stay in DataList.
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
        /// Same layout and checks as LoadDataFile, read from memory with no lock polling. An array
        /// shorter than the 8 header bytes throws EndOfStreamException.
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
          // Each record is four little-endian Int32 values in this order, 16 bytes. A table of 3
          // records is therefore 8 header bytes plus 48, or 56 bytes.
          GDS_ClientDefine.GDS_ItemActUp insert_data = new GDS_ClientDefine.GDS_ItemActUp();
insert_data.ID=			Reader.ReadInt32();
insert_data.NeedActUpPrice=			Reader.ReadInt32();
insert_data.NeedActUpItemID=			Reader.ReadInt32();
insert_data.NeedActUpItemCount=			Reader.ReadInt32();

          // Add throws ArgumentException on a repeated ID. Because DataList is never cleared,
          // loading the same data twice into one manager fails this way.
          DataList.Add(insert_data.ID, insert_data);
        }

        public void DumpTable(string DumpBaseDir)
        {
            // for Debugging				
            StreamWriter sw = new StreamWriter(DumpBaseDir + @"\ItemActUp.txt");
            // The StreamWriter replaces any existing ItemActUp.txt. Its path is DumpBaseDir joined
            // to the file name with a backslash.
            sw.WriteLine("-------------------------------- Dump Table = ItemActUp -----------------------------------");

            // Writes one line per record after the header line, in the dictionary's enumeration
            // order.
            foreach (KeyValuePair<int, GDS_ClientDefine.GDS_ItemActUp> pair in DataList)
            {
                sw.WriteLine(pair.Value.GetDebugString());
            }
            sw.Close();
        }
    }
}
