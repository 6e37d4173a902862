/*
 * Declares the two exceptions the table loaders throw for a wrong type tag or a too-old version.
 * Also declares the base class whose virtual LoadDataFile and LoadDataFromMemory do nothing unless
 * a manager overrides them.
 */
using System;

namespace GDS_ClientReader
{
	public class NotMatchedDataTypeException : Exception
	{
		public NotMatchedDataTypeException()
        {
        }

        public NotMatchedDataTypeException(string message)
            : base(message)
        {
        }

        public NotMatchedDataTypeException(string message, Exception inner)
            : base(message, inner)
        {
        }
	}
	public class NotMatchedVersionException : Exception
	{
		public NotMatchedVersionException()
        {
        }

        public NotMatchedVersionException(string message)
            : base(message)
        {
        }

        public NotMatchedVersionException(string message, Exception inner)
            : base(message, inner)
        {
        }
	}


	/// <summary>
	/// Any table manager can be held as this type and loaded through either virtual; on the base
	/// itself both calls are no-ops.
	/// </summary>
	public class GDS_ManagerReader
	{
		public GDS_ManagerReader()
		{
		}
	

		public virtual void LoadDataFile(string DataFilePath)
		{
		}


		public virtual void LoadDataFromMemory(byte[] bytes)
		{
		}
	}
}
