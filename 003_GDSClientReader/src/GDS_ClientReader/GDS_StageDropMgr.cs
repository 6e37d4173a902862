/*
 * Parses a binary table of stage drop records into DataList, keyed by ID, from a file or a byte
 * array. The header is a 16-bit type tag of 0x13EA, a 16-bit version of 1 or higher and a 32-bit
 * record count. It is followed by fixed 32-byte records, each holding a gold range and rate plus
 * two loot ID and rate pairs. LoadDataFile waits on IsFileLocked for exclusive access before
 * opening the file. DumpTable writes the loaded records to text.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader	// GDS_ClientReader 명명규칙 : GDS_*_Mgr
{
    public class GDS_StageDropMgr : GDS_ManagerReader
    {
        // 1. public member, methods
        public Dictionary<int, GDS_ClientDefine.GDS_StageDrop> DataList = new Dictionary<int, GDS_ClientDefine.GDS_StageDrop>();

        // 생성자와 파일로부터 데이터를 읽는 함수는 공개되어 있어야 한다.
        public GDS_StageDropMgr() { }
		
		/// <summary>
		/// Tests for a lock by opening with FileShare.None. An IOException returns true, and a
		/// successful probe is closed in finally so it does not hold the file.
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
               // Because these exceptions are IOExceptions too, catching them first stops a
               // missing path from being treated as locked, which would make the load loop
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
                // Waits one second between checks and never gives up while the file is held.
                if (IsFileLocked(file) == true)
                    Thread.Sleep(1000);
                else
                {
                    using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                    {

                    ///////////////////////////
                    // Header 부분
                    int iDataType = Reader.ReadInt16();
                    // Throws before reading the version when the tag is not 0x13EA, leaving
                    // DataList unchanged.
                    if (iDataType != 0x13EA)		// 데이터 타입 검사
                        throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                    int iVersion = Reader.ReadInt16();
                    // Versions 1 and above all use the same eight-field record.
                    if ( iVersion < 1 )		// 버젼을 검사해서 클래스가 처리할 수 없는 버젼이 아니라면 통과 (데이터 버젼 상위 호환을 지원)
                        throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                    ///////////////////////////

                    ///////////////////////////
                    // Body 부분
                    int iNumberOfRecodes = Reader.ReadInt32();
                    // Each iteration reads 32 bytes. A count of zero or less reads nothing, and a
                    // short file throws EndOfStreamException after storing the records already
                    // read.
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
        /// The same parse over a byte array, without the lock check. Two records need 8 + 64 = 72
        /// bytes.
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
          // Eight little-endian Int32 values in this order: ID, GoldMin, GoldMax, GoldRate, then
          // LootID and LootRate for slots 1 and 2.
          GDS_ClientDefine.GDS_StageDrop insert_data = new GDS_ClientDefine.GDS_StageDrop();
insert_data.ID=			Reader.ReadInt32();
insert_data.GoldMin=			Reader.ReadInt32();
insert_data.GoldMax=			Reader.ReadInt32();
insert_data.GoldRate=			Reader.ReadInt32();
insert_data.LootID_1=			Reader.ReadInt32();
insert_data.LootRate_1=			Reader.ReadInt32();
insert_data.LootID_2=			Reader.ReadInt32();
insert_data.LootRate_2=			Reader.ReadInt32();

          // Add throws ArgumentException on a duplicate ID, including when the same table is
          // loaded again into this manager.
          DataList.Add(insert_data.ID, insert_data);
        }

        public void DumpTable(string DumpBaseDir)
        {
            // for Debugging				
            StreamWriter sw = new StreamWriter(DumpBaseDir + @"\StageDrop.txt");
            // StageDrop.txt in DumpBaseDir is overwritten. Records follow this line in dictionary
            // order.
            sw.WriteLine("-------------------------------- Dump Table = StageDrop -----------------------------------");

            foreach (KeyValuePair<int, GDS_ClientDefine.GDS_StageDrop> pair in DataList)
            {
                sw.WriteLine(pair.Value.GetDebugString());
            }
            sw.Close();
        }
    }
}
