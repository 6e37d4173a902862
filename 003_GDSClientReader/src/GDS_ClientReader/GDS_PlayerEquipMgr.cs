/*
 * Reads a binary table of per-class equipment sets into DataList, keyed by row ID, and can write
 * them to a text file. Each row holds a class type, a GetTime value and eight equipment slot IDs.
 * Both loaders first read an Int16 tag that must be 5098, an Int16 version that must be at least 1
 * and an Int32 row count, then hand each row to ReadRecode. The disk loader polls IsFileLocked
 * once a second until the file can be opened exclusively.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GDS_ClientDefine;

namespace GDS_ClientReader { 

    public class GDS_PlayerEquipMgr : GDS_ManagerReader
    {
        /// <summary>
        /// Nothing here clears this, so rows from successive loads pile up and must not share IDs.
        /// </summary>
        public Dictionary<int, GDS_PlayerEquip> DataList = new Dictionary<int, GDS_PlayerEquip>();

        /// <summary>
        /// Probes for other open handles with an exclusive open: IOException means locked, while a
        /// missing file or directory propagates. The probe stream is always closed in finally.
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
                // Need to get out here - break not good enough.
                throw e;
            }
            catch (FileNotFoundException e)
            {
                // Need to get out here - break not good enough.
                throw e;
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Waits indefinitely, one second per check, while the file stays locked.
        /// </summary>
        public override void LoadDataFile(string DataFilePath)
        {
            FileInfo aFileInfo = new FileInfo(DataFilePath);
            while (true)
            {
                if (IsFileLocked(aFileInfo))
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }

                // Opened with no sharing, so the file is exclusive for the duration of the read.
                using (System.IO.BinaryReader binReader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
                {


                Int16 DataType = binReader.ReadInt16();
                if (DataType != 5098)
                    throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

                // Versions from 1 upward are all read with one row layout; a version below 1
                // throws.
                Int16 Version = binReader.ReadInt16();
                if (Version < 1)
                    throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

                // A count of 0 or below adds nothing. A count above the rows present throws
                // EndOfStreamException after the earlier rows are in.
                Int32 Count = binReader.ReadInt32();
                for (int CurCount = 0; CurCount < Count; CurCount++)
                {
                    ReadRecode(binReader);
                }
                // The using block closes the reader if a check or read above throws.
                binReader.Close();
                }
                // Exits the wait loop after one complete pass.
                break;
            }
        }

        /// <summary>
        /// Parses the same format from a byte array, skipping the lock wait.
        /// </summary>
        public override void LoadDataFromMemory(byte[] bytes)
        {
            System.IO.BinaryReader binReader = new BinaryReader(new MemoryStream(bytes));


            Int16 DataType = binReader.ReadInt16();
            if (DataType != 5098)
                throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

            Int16 Version = binReader.ReadInt16();
            if (Version < 1)
                throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

            Int32 Count = binReader.ReadInt32();
            for (int CurCount = 0; CurCount < Count; CurCount++)
            {
                ReadRecode(binReader);
            }
            binReader.Close();
        }

        /// <summary>
        /// Each row is a fixed 42 bytes: Int32 ID, Int16 ClassType, then nine Int32 values (GetTime
        /// and eight slot IDs in the order read). For example, a count of 2 means 8 + 2 × 42 = 92
        /// bytes.
        /// </summary>
        private void ReadRecode(BinaryReader Reader)
        {
            GDS_PlayerEquip tmpData = new GDS_PlayerEquip();

            tmpData.ID = Reader.ReadInt32();
            // The cast keeps any Int16 value, named or not.
            tmpData.ClassType = (GDE_ClassType)Reader.ReadInt16();
            tmpData.GetTime = Reader.ReadInt32();
            tmpData.EquipWeapon = Reader.ReadInt32();
            tmpData.EquipArmor = Reader.ReadInt32();
            tmpData.EquipGlove = Reader.ReadInt32();
            tmpData.EquipShoes = Reader.ReadInt32();
            tmpData.EquipHelmet = Reader.ReadInt32();
            tmpData.EquipNecklace = Reader.ReadInt32();
            tmpData.EquipWrist = Reader.ReadInt32();
            tmpData.EquipRing = Reader.ReadInt32();

            // Add throws ArgumentException on a duplicate ID and the remaining rows are not read.
            DataList.Add(tmpData.ID, tmpData);
        }

        /// <summary>
        /// Replaces PlayerEquip.txt in DumpBaseDir with a banner line and one GetDebugString line
        /// per row.
        /// </summary>
        public void DumpTable(string DumpBaseDir)
        {
            System.IO.StreamWriter file = new System.IO.StreamWriter(DumpBaseDir + "\\PlayerEquip.txt");

            file.WriteLine("-------------------------------- Dump Table = PlayerEquip -----------------------------------");

            foreach (KeyValuePair<int, GDS_PlayerEquip> pair in DataList)
            {
                file.WriteLine(pair.Value.GetDebugString());
            }

            file.Close();
        }
    }
}
