/*
 * Reads monster combat stat records into DataList, keyed by ID, from a binary table on disk or in
 * memory. Both loaders require a 16-bit type tag of 0x13EA and a 16-bit version of 1 or more, then
 * read a 32-bit record count. ReadRecode then consumes a fixed 44-byte record that many times.
 * LoadDataFile waits through IsFileLocked for exclusive access first. DumpTable prints the loaded
 * records.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader	// GDS_ClientReader 명명규칙 : GDS_*_Mgr
{
    public class GDS_MonsterStatusMgr : GDS_ManagerReader
    {
        // 1. public member, methods
        public Dictionary<int, GDS_ClientDefine.GDS_MonsterStatus> DataList = new Dictionary<int, GDS_ClientDefine.GDS_MonsterStatus>();

        // 생성자와 파일로부터 데이터를 읽는 함수는 공개되어 있어야 한다.
        public GDS_MonsterStatusMgr() { }
		
		/// <summary>
		/// Uses a throwaway open with FileShare.None as the test. An IOException returns true, and
		/// a successful open is closed in finally before returning false.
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
               // Both rethrown types inherit from IOException, so these catches must come first.
               // Otherwise a missing path would report true and LoadDataFile would loop
               // indefinitely.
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
                // Retries every second with no limit until the probe succeeds.
                if (IsFileLocked(file) == true)
                    Thread.Sleep(1000);
                else
                {
                    using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                    {

                    ///////////////////////////
                    // Header 부분
                    int iDataType = Reader.ReadInt16();
                    // Stops with NotMatchedDataTypeException unless the tag is 0x13EA, before any
                    // record is read.
                    if (iDataType != 0x13EA)		// 데이터 타입 검사
                        throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                    int iVersion = Reader.ReadInt16();
                    // The same eleven-field layout is used for every accepted version, for example
                    // 1 or 4.
                    if ( iVersion < 1 )		// 버젼을 검사해서 클래스가 처리할 수 없는 버젼이 아니라면 통과 (데이터 버젼 상위 호환을 지원)
                        throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
                    ///////////////////////////

                    ///////////////////////////
                    // Body 부분
                    int iNumberOfRecodes = Reader.ReadInt32();
                    // Each pass reads 44 bytes. A count of zero or below reads nothing, and too
                    // little data ends in EndOfStreamException after the earlier records are
                    // stored.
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
        /// Same parse as LoadDataFile, over a byte array and without waiting on a lock. Three
        /// records need 8 + 132 = 140 bytes.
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
          // Eleven 4-byte fields in this order: Int32 fields via ReadInt32 and float fields via
          // ReadSingle, for 44 bytes per record. Reading a float slot as Int32, or the reverse,
          // keeps the byte count but yields wrong values.
          GDS_ClientDefine.GDS_MonsterStatus insert_data = new GDS_ClientDefine.GDS_MonsterStatus();
insert_data.ID=			Reader.ReadInt32();
insert_data.MobDPS=			Reader.ReadSingle();
insert_data.MobDmgRNG=			Reader.ReadInt32();
insert_data.MobAttackSPD=			Reader.ReadSingle();
insert_data.MobMoveSPD=			Reader.ReadSingle();
insert_data.MobDamageReduction=			Reader.ReadInt32();
insert_data.Base_MHP=			Reader.ReadInt32();
insert_data.Base_Critical=			Reader.ReadInt32();
insert_data.Base_CriticalDamage=			Reader.ReadSingle();
insert_data.Execution_Rate=			Reader.ReadInt32();
insert_data.Interrupt_Rate=			Reader.ReadInt32();

          // A repeated ID throws ArgumentException. DataList is not cleared between loads, so a
          // second load of the same table fails here.
          DataList.Add(insert_data.ID, insert_data);
        }

        public void DumpTable(string DumpBaseDir)
        {
            // for Debugging				
            StreamWriter sw = new StreamWriter(DumpBaseDir + @"\MonsterStatus.txt");
            // MonsterStatus.txt in DumpBaseDir is rewritten from scratch, with this line first and
            // then one line per record.
            sw.WriteLine("-------------------------------- Dump Table = MonsterStatus -----------------------------------");

            foreach (KeyValuePair<int, GDS_ClientDefine.GDS_MonsterStatus> pair in DataList)
            {
                sw.WriteLine(pair.Value.GetDebugString());
            }
            sw.Close();
        }
    }
}
