using System;
using System.Text;

namespace ssCrossUsing.nsCryptography
{
    /// <summary>
    /// CRC-32 with the reflected polynomial 0xEDB88320; "123456789" in ASCII gives 0xCBF43926.
    /// </summary>
    public static class scuCrc32
    {
        private static readonly UInt32[] FTable = BuildTable();

        private static UInt32[] BuildTable()
        {
            var table = new UInt32[256];
            for (UInt32 i = 0; i < 256; i++)
            {
                UInt32 value = i;
                for (int bit = 0; bit < 8; bit++)
                {
                    value = (value & 1) != 0 ? (value >> 1) ^ 0xEDB88320 : value >> 1;
                }
                table[i] = value;
            }
            return table;
        }

        public static UInt32 FromArray(byte[] inBytes)
        {
            UInt32 crc = 0xFFFFFFFF;
            foreach (byte b in inBytes)
            {
                crc = (crc >> 8) ^ FTable[(crc ^ b) & 0xFF];
            }
            return crc ^ 0xFFFFFFFF;
        }

        /// <summary>
        /// Hashes the UTF-16 bytes of the text, as FnvFromString does.
        /// </summary>
        public static UInt32 FromString(string inText)
        {
            return FromArray(Encoding.Unicode.GetBytes(inText));
        }
    }
}
