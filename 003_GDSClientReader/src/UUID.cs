using System;
using System.Text;

namespace Mist.Common
{
    /// <summary>
    /// A security or certificate key in its text form: one handed out by the server (the
    /// securekey of S2C_LoginResponse, a duel certKey) or a new random one (new UUID(), the 36-char
    /// lowercase hyphenated GUID text). ToString gives the text back unchanged (null counts as "").
    /// CRC() is the CRC-32 (IEEE 802.3: reflected polynomial 0xEDB88320, start 0xFFFFFFFF, final
    /// complement) of the UTF-8 bytes of that text, as a value 0..4294967295; e.g. "123456789" gives
    /// 0xCBF43926. The client sends it truncated to int as certCRC.
    /// </summary>
    public class UUID
    {
        private static readonly uint[] s_Table = MakeTable();

        private readonly string m_Text;

        public UUID()
        {
            m_Text = Guid.NewGuid().ToString("D");
        }

        public UUID(string text)
        {
            m_Text = text ?? string.Empty;
        }

        public long CRC()
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in Encoding.UTF8.GetBytes(m_Text))
            {
                crc = s_Table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return ~crc;
        }

        public override string ToString()
        {
            return m_Text;
        }

        private static uint[] MakeTable()
        {
            uint[] table = new uint[256];
            for (uint n = 0; n < 256; ++n)
            {
                uint c = n;
                for (int k = 0; k < 8; ++k)
                {
                    c = ((c & 1) != 0) ? (0xEDB88320u ^ (c >> 1)) : (c >> 1);
                }
                table[n] = c;
            }
            return table;
        }
    }
}
