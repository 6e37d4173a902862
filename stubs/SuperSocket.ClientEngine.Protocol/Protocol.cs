// Stand-in for the SuperSocket.ClientEngine 0.8 protocol types (BinaryCommandInfo, IClientCommandReader<T>,
// ICommand<,>, ArraySegmentList), which SuperSocket.ClientEngine.Core 0.9.0 does not have. Not SuperSocket's code.
using System;
using System.Collections.Generic;

namespace SuperSocket.ClientEngine.Protocol
{
	/// <summary>One received frame: the command id and its body bytes.</summary>
	public class BinaryCommandInfo
	{
		public BinaryCommandInfo(int key, byte[] data)
		{
			Key = key;
			Data = data;
		}

		public int Key { get; private set; }

		public byte[] Data { get; private set; }
	}

	/// <summary>
	/// Cuts frames out of the received byte stream. GetCommandInfo returns null while a frame is incomplete
	/// and reports in left how many bytes of the chunk it did not consume; NextCommandReader is the reader
	/// for the following bytes.
	/// </summary>
	public interface IClientCommandReader<TCommandInfo>
	{
		TCommandInfo GetCommandInfo(byte[] readBuffer, int offset, int length, out int left);

		IClientCommandReader<TCommandInfo> NextCommandReader { get; }
	}

	/// <summary>A named handler run for a received command.</summary>
	public interface ICommand<TSession, TCommandInfo>
	{
		string Name { get; }

		void ExecuteCommand(TSession session, TCommandInfo commandInfo);
	}

	/// <summary>A list of byte-array segments read as one run of bytes; Count is the total byte count.</summary>
	public class ArraySegmentList
	{
		readonly List<ArraySegment<byte>> segments = new List<ArraySegment<byte>>();
		int count;

		public int Count
		{
			get { return count; }
		}

		/// <summary>Appends array[offset..offset+length). With toBeCopied the bytes are copied, so the caller may reuse its buffer.</summary>
		public void AddSegment(byte[] array, int offset, int length, bool toBeCopied)
		{
			if (array == null) throw new ArgumentNullException(nameof(array));
			if (offset < 0 || length < 0 || offset + length > array.Length) throw new ArgumentOutOfRangeException(nameof(length));
			if (length == 0) return;
			if (toBeCopied)
			{
				byte[] copy = new byte[length];
				Buffer.BlockCopy(array, offset, copy, 0, length);
				segments.Add(new ArraySegment<byte>(copy));
			}
			else
			{
				segments.Add(new ArraySegment<byte>(array, offset, length));
			}
			count += length;
		}

		/// <summary>Removes every segment (the 0.8 spelling is kept).</summary>
		public void ClearSegements()
		{
			segments.Clear();
			count = 0;
		}

		/// <summary>All bytes of all segments, in order, as one new array.</summary>
		public byte[] ToArrayData()
		{
			byte[] all = new byte[count];
			int at = 0;
			foreach (ArraySegment<byte> s in segments)
			{
				Buffer.BlockCopy(s.Array, s.Offset, all, at, s.Count);
				at += s.Count;
			}
			return all;
		}
	}
}
