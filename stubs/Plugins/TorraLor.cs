// Stand-in for the native memory-protection plug-in CTorraLorWrapper (called by TORRALOR/NMSS.cs): each value
// lives in managed memory behind an integer handle, stored XOR-masked with a key that changes on every write.
// Not the vendor's code.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

public static class CTorraLorWrapper
{
	// Type codes passed to ctsvar by NMSS.cs: 1 byte, 2 short, 3 int, 5 long (the "nvl" calls), 6 float ("fvl"),
	// 7 double ("dvl"). Integer kinds are all held as a long; narrowing is left to the caller.
	const int KindInteger = 0, KindFloat = 6, KindDouble = 7;

	class Slot
	{
		public int Kind;
		public long Mask;
		public long Bits;   // value bits XOR Mask
	}

	static readonly Dictionary<long, Slot> slots = new Dictionary<long, Slot>();
	static long nextHandle;

	static int KindOf(int typeCode)
	{
		switch (typeCode)
		{
			case 1: case 2: case 3: case 5: return KindInteger;
			case 6: return KindFloat;
			case 7: return KindDouble;
			default: return -1;
		}
	}

	/// <summary>Creates a slot holding zero and returns its handle; 0 for an unknown type code.</summary>
	public static long ctsvar(int typeCode)
	{
		int kind = KindOf(typeCode);
		if (kind < 0) return 0;
		lock (slots)
		{
			long handle = ++nextHandle;
			Slot s = new Slot { Kind = kind };
			Store(s, 0L);   // all-zero bits are 0, 0f and 0d alike
			slots.Add(handle, s);
			return handle;
		}
	}

	/// <summary>Releases a slot; its handle is invalid afterwards.</summary>
	public static void rlsvar(long handle)
	{
		lock (slots) slots.Remove(handle);
	}

	static void Store(Slot s, long bits)
	{
		s.Mask = BitConverter.ToInt64(RandomNumberGenerator.GetBytes(8), 0);
		s.Bits = bits ^ s.Mask;
	}

	// Runs op on the slot's current bits and stores the result; false for a bad handle or the wrong kind.
	static bool Update(long handle, int kind, Func<long, long> op)
	{
		lock (slots)
		{
			Slot s;
			if (!slots.TryGetValue(handle, out s) || s.Kind != kind) return false;
			Store(s, op(s.Bits ^ s.Mask));
			return true;
		}
	}

	static long Read(long handle, int kind, long fallback)
	{
		lock (slots)
		{
			Slot s;
			if (!slots.TryGetValue(handle, out s) || s.Kind != kind) return fallback;
			return s.Bits ^ s.Mask;
		}
	}

	// Integer slots (byte, short, int, long).
	public static bool nvlad(long handle, long value) { return Update(handle, KindInteger, v => unchecked(v + value)); }
	public static bool nvlsu(long handle, long value) { return Update(handle, KindInteger, v => unchecked(v - value)); }
	public static bool setnvl(long handle, long value) { return Update(handle, KindInteger, v => value); }
	public static long getnvl(long handle) { return Read(handle, KindInteger, 0L); }

	// Float slots.
	static long F(float f) { return BitConverter.SingleToInt32Bits(f); }
	static float F(long bits) { return BitConverter.Int32BitsToSingle((int)bits); }
	public static bool fvlad(long handle, float value) { return Update(handle, KindFloat, v => F(F(v) + value)); }
	public static bool fvlsu(long handle, float value) { return Update(handle, KindFloat, v => F(F(v) - value)); }
	public static bool setfvl(long handle, float value) { return Update(handle, KindFloat, v => F(value)); }
	public static float getfvl(long handle) { return F(Read(handle, KindFloat, F(0f))); }

	// Double slots.
	static long D(double d) { return BitConverter.DoubleToInt64Bits(d); }
	static double D(long bits) { return BitConverter.Int64BitsToDouble(bits); }
	public static bool dvlad(long handle, double value) { return Update(handle, KindDouble, v => D(D(v) + value)); }
	public static bool dvlsu(long handle, double value) { return Update(handle, KindDouble, v => D(D(v) - value)); }
	public static bool setdvl(long handle, double value) { return Update(handle, KindDouble, v => D(value)); }
	public static double getdvl(long handle) { return D(Read(handle, KindDouble, D(0d))); }
}
