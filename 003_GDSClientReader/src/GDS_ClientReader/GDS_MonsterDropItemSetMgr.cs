/*
 * Parses a binary table of monster drop item sets into DataList, keyed by each set's ID. The table
 * can come from a file or a byte array. A header of a 16-bit type tag (0x13EA), a 16-bit version
 * (at least 1) and a 32-bit record count comes first, then the records. Each record holds an item
 * count range and twenty item ID and rate pairs. LoadDataFile waits for exclusive access through
 * IsFileLocked before reading. DumpTable writes out whatever has been loaded.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader	// GDS_ClientReader 명명규칙 : GDS_*_Mgr
{
    public class GDS_MonsterDropItemSetMgr : GDS_ManagerReader
    {
        // 1. public member, methods
        public Dictionary<int, GDS_ClientDefine.GDS_MonsterDropItemSet> DataList = new Dictionary<int, GDS_ClientDefine.GDS_MonsterDropItemSet>();

        // 생성자와 파일로부터 데이터를 읽는 함수는 공개되어 있어야 한다.
        public GDS_MonsterDropItemSetMgr() { }
		
		/// <summary>
		/// Tries an exclusive open (FileShare.None). An IOException means another process or handle
		/// holds the file, and the method returns true. The probe is closed in finally so it does
		/// not lock the file itself.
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
               // These catches must precede the IOException catch because both types derive from
               // it. A missing file or directory is rethrown instead of being reported as locked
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
                // Waits one second between probes and keeps waiting indefinitely while the file
                // stays locked.
                if (IsFileLocked(file) == true)
                    Thread.Sleep(1000);
                else
                {
                    using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                    {

                    ///////////////////////////
                    // Header 부분
                    int iDataType = Reader.ReadInt16();
                    // A tag other than 0x13EA throws before the version is read, so no records are
                    // added.
                    if (iDataType != 0x13EA)		// 데이터 타입 검사
                        throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                    int iVersion = Reader.ReadInt16();
                    // The record layout does not change with the version: a version 3 table is
                    // read field for field like version 1.
                    if ( iVersion < 1 )		// 버젼을 검사해서 클래스가 처리할 수 없는 버젼이 아니라면 통과 (데이터 버젼 상위 호환을 지원)
                        throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                    ///////////////////////////

                    ///////////////////////////
                    // Body 부분
                    int iNumberOfRecodes = Reader.ReadInt32();
                    // Zero or a negative count reads nothing. Each iteration consumes 172 bytes,
                    // so a count larger than the data provides ends in EndOfStreamException with
                    // the earlier records already stored.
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
        /// The same parse as LoadDataFile over a byte array, without lock polling. For example, a
        /// 352-byte array holding 2 records (8 + 2 × 172) loads cleanly.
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
          // Reads 43 little-endian Int32 values in this order: the ID, the minimum and maximum
          // item count, then ItemID_n followed by ItemID_n_Rate for n from 1 to 20.
          GDS_ClientDefine.GDS_MonsterDropItemSet insert_data = new GDS_ClientDefine.GDS_MonsterDropItemSet();
insert_data.ID=			Reader.ReadInt32();
insert_data.Item_Count_Min=			Reader.ReadInt32();
insert_data.Item_Count_Max=			Reader.ReadInt32();
// The twenty pairs are read strictly in ID-then-rate order. Swapping any two lines shifts every
// later field of this record and every following record.
insert_data.ItemID_1=			Reader.ReadInt32();
insert_data.ItemID_1_Rate=			Reader.ReadInt32();
insert_data.ItemID_2=			Reader.ReadInt32();
insert_data.ItemID_2_Rate=			Reader.ReadInt32();
insert_data.ItemID_3=			Reader.ReadInt32();
insert_data.ItemID_3_Rate=			Reader.ReadInt32();
insert_data.ItemID_4=			Reader.ReadInt32();
insert_data.ItemID_4_Rate=			Reader.ReadInt32();
insert_data.ItemID_5=			Reader.ReadInt32();
insert_data.ItemID_5_Rate=			Reader.ReadInt32();
insert_data.ItemID_6=			Reader.ReadInt32();
insert_data.ItemID_6_Rate=			Reader.ReadInt32();
insert_data.ItemID_7=			Reader.ReadInt32();
insert_data.ItemID_7_Rate=			Reader.ReadInt32();
insert_data.ItemID_8=			Reader.ReadInt32();
insert_data.ItemID_8_Rate=			Reader.ReadInt32();
insert_data.ItemID_9=			Reader.ReadInt32();
insert_data.ItemID_9_Rate=			Reader.ReadInt32();
insert_data.ItemID_10=			Reader.ReadInt32();
insert_data.ItemID_10_Rate=			Reader.ReadInt32();
insert_data.ItemID_11=			Reader.ReadInt32();
insert_data.ItemID_11_Rate=			Reader.ReadInt32();
insert_data.ItemID_12=			Reader.ReadInt32();
insert_data.ItemID_12_Rate=			Reader.ReadInt32();
insert_data.ItemID_13=			Reader.ReadInt32();
insert_data.ItemID_13_Rate=			Reader.ReadInt32();
insert_data.ItemID_14=			Reader.ReadInt32();
insert_data.ItemID_14_Rate=			Reader.ReadInt32();
insert_data.ItemID_15=			Reader.ReadInt32();
insert_data.ItemID_15_Rate=			Reader.ReadInt32();
insert_data.ItemID_16=			Reader.ReadInt32();
insert_data.ItemID_16_Rate=			Reader.ReadInt32();
insert_data.ItemID_17=			Reader.ReadInt32();
insert_data.ItemID_17_Rate=			Reader.ReadInt32();
insert_data.ItemID_18=			Reader.ReadInt32();
insert_data.ItemID_18_Rate=			Reader.ReadInt32();
insert_data.ItemID_19=			Reader.ReadInt32();
insert_data.ItemID_19_Rate=			Reader.ReadInt32();
insert_data.ItemID_20=			Reader.ReadInt32();
insert_data.ItemID_20_Rate=			Reader.ReadInt32();

          // Add throws ArgumentException if this ID already exists, including when a table is
          // loaded a second time, since DataList is never cleared.
          DataList.Add(insert_data.ID, insert_data);
        }

        public void DumpTable(string DumpBaseDir)
        {
            // for Debugging				
            StreamWriter sw = new StreamWriter(DumpBaseDir + @"\MonsterDropItemSet.txt");
            // The StreamWriter has already replaced any existing MonsterDropItemSet.txt in
            // DumpBaseDir. This header line is followed by one line per record.
            sw.WriteLine("-------------------------------- Dump Table = MonsterDropItemSet -----------------------------------");

            // Lines follow the dictionary's enumeration order, not sorted by ID.
            foreach (KeyValuePair<int, GDS_ClientDefine.GDS_MonsterDropItemSet> pair in DataList)
            {
                sw.WriteLine(pair.Value.GetDebugString());
            }
            sw.Close();
        }
    }
}
