/*
 * Six wrappers (byte, short, int, long, float, double) store one number in native memory, reached
 * through a CTorraLorWrapper handle instead of a managed field. Each constructor gets a handle
 * from ctsvar with its own type code, and each finalizer returns it through rlsvar. The integer
 * types share one family of long-based calls and narrow on get; float and double each have their
 * own calls.
 */
namespace TORRALOR
{
    using System;
    using UnityEngine;

    /// <summary>
    /// Keeps a byte value behind a native handle from CTorraLorWrapper instead of in a managed
    /// field; every read and write goes through that handle.
    /// </summary>
    [Serializable]
    public class TorraLorByte
    {
        /// <summary>
        /// Native handle from ctsvar. It is the only link to the stored value and is released in
        /// the finalizer.
        /// </summary>
        private long m_handle;

        public TorraLorByte()
        {
            // Each wrapper class passes a different type code here. The handle lives until this
            // object is finalized.
            this.m_handle = CTorraLorWrapper.ctsvar(1);
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes the object, so the native slot stays
        /// allocated for an unpredictable time after the last reference is dropped.
        /// </summary>
        ~TorraLorByte()
        {
            CTorraLorWrapper.rlsvar(this.m_handle);
        }

        public bool add(byte value)
        {
            // The byte is widened to long so that one nvlad call serves the byte, short, int and
            // long wrappers. The bool comes straight from the native call.
            return CTorraLorWrapper.nvlad(this.m_handle, (long) value);
        }

        public byte get()
        {
            // Narrowing in the default unchecked context keeps only the low 8 bits: a stored 300
            // reads back as 44, since 300 - 256 = 44.
            return (byte) CTorraLorWrapper.getnvl(this.m_handle);
        }

        public bool set(byte value)
        {
            return CTorraLorWrapper.setnvl(this.m_handle, (long) value);
        }

        public bool sub(byte value)
        {
            return CTorraLorWrapper.nvlsu(this.m_handle, (long) value);
        }
    }

    [Serializable]
    public class TorraLorDouble
    {
        private long m_handle;

        public TorraLorDouble()
        {
            // Double uses its own native calls (dvlad, getdvl, setdvl, dvlsu), so no widening or
            // narrowing happens.
            this.m_handle = CTorraLorWrapper.ctsvar(7);
        }

        ~TorraLorDouble()
        {
            CTorraLorWrapper.rlsvar(this.m_handle);
        }

        public bool add(double value)
        {
            return CTorraLorWrapper.dvlad(this.m_handle, value);
        }

        public double get()
        {
            return CTorraLorWrapper.getdvl(this.m_handle);
        }

        public bool set(double value)
        {
            return CTorraLorWrapper.setdvl(this.m_handle, value);
        }

        public bool sub(double value)
        {
            return CTorraLorWrapper.dvlsu(this.m_handle, value);
        }
    }

    [Serializable]
    public class TorraLorFloat
    {
        private long m_handle;

        public TorraLorFloat()
        {
            // Float also has its own calls (fvlad, getfvl, setfvl, fvlsu), and values pass through
            // without conversion.
            this.m_handle = CTorraLorWrapper.ctsvar(6);
        }

        ~TorraLorFloat()
        {
            CTorraLorWrapper.rlsvar(this.m_handle);
        }

        public bool add(float value)
        {
            return CTorraLorWrapper.fvlad(this.m_handle, value);
        }

        public float get()
        {
            return CTorraLorWrapper.getfvl(this.m_handle);
        }

        public bool set(float value)
        {
            return CTorraLorWrapper.setfvl(this.m_handle, value);
        }

        public bool sub(float value)
        {
            return CTorraLorWrapper.fvlsu(this.m_handle, value);
        }
    }

    [Serializable]
    public class TorraLorInt
    {
        private long m_handle;

        public TorraLorInt()
        {
            this.m_handle = CTorraLorWrapper.ctsvar(3);
        }

        ~TorraLorInt()
        {
            CTorraLorWrapper.rlsvar(this.m_handle);
        }

        public bool add(int value)
        {
            return CTorraLorWrapper.nvlad(this.m_handle, (long) value);
        }

        public int get()
        {
            // Truncates like the byte version: a stored 4294967301 (2^32 + 5) reads back as 5.
            return (int) CTorraLorWrapper.getnvl(this.m_handle);
        }

        public bool set(int value)
        {
            return CTorraLorWrapper.setnvl(this.m_handle, (long) value);
        }

        public bool sub(int value)
        {
            return CTorraLorWrapper.nvlsu(this.m_handle, (long) value);
        }
    }

    [Serializable]
    public class TorraLorLong
    {
        private long m_handle;

        public TorraLorLong()
        {
            this.m_handle = CTorraLorWrapper.ctsvar(5);
        }

        ~TorraLorLong()
        {
            CTorraLorWrapper.rlsvar(this.m_handle);
        }

        public bool add(long value)
        {
            return CTorraLorWrapper.nvlad(this.m_handle, value);
        }

        public long get()
        {
            // No cast is needed, because long is the width the shared integer calls already use.
            return CTorraLorWrapper.getnvl(this.m_handle);
        }

        public bool set(long value)
        {
            return CTorraLorWrapper.setnvl(this.m_handle, value);
        }

        public bool sub(long value)
        {
            return CTorraLorWrapper.nvlsu(this.m_handle, value);
        }
    }

    [Serializable]
    public class TorraLorShort
    {
        private long m_handle;

        public TorraLorShort()
        {
            this.m_handle = CTorraLorWrapper.ctsvar(2);
        }

        ~TorraLorShort()
        {
            CTorraLorWrapper.rlsvar(this.m_handle);
        }

        public bool add(short value)
        {
            return CTorraLorWrapper.nvlad(this.m_handle, (long) value);
        }

        public short get()
        {
            // A stored 40000 is outside short range and reads back as -25536 (40000 - 65536) under
            // unchecked narrowing.
            return (short) CTorraLorWrapper.getnvl(this.m_handle);
        }

        public bool set(short value)
        {
            return CTorraLorWrapper.setnvl(this.m_handle, (long) value);
        }

        public bool sub(short value)
        {
            return CTorraLorWrapper.nvlsu(this.m_handle, (long) value);
        }
    }
}
