/*
 * Turns strings into numeric hashes: an FNV-style 64-bit hash over the UTF-16 bytes with extra
 * shift mixing, CRC32 of the string or of its UTF-8 bytes, and MD5, whose 16-byte digest Md5Int
 * folds to 32 bits through CRC32.
 */
using System.Linq;
using System;
using System.Security.Cryptography;
using System.Text;

namespace ssCrossUsing.nsCryptography
{
    public static class scuHash
    {
        public static ulong FnvFromString(string inText)
        {
            const ulong FNV_offset_basis = 2166136261;
            const ulong FNV_prime = 16777619;

            ulong hash = Encoding.Unicode.GetBytes(inText).Aggregate(FNV_offset_basis,
                (current, b) => (current ^ b) * FNV_prime);

            // These shift-and-add and shift-and-xor steps spread the bits from the byte loop
            // across the whole 64-bit value.
            hash += hash << 13;
            hash ^= hash >> 7;
            hash += hash << 3;
            hash ^= hash >> 17;
            hash += hash << 5;

            return hash;
        }

        public static UInt32 IntFromString(string inText)
        {
            // Passes the string itself to scuCrc32.FromString, which decides how characters become
            // bytes, while HashString fixes UTF-8.
            return scuCrc32.FromString(inText);
        }

        public static UInt32 HashString(string inText)
        {
            return scuCrc32.FromArray(Encoding.UTF8.GetBytes(inText));
        }

        public static byte [] Md5 (string inText)
        {
            using (MD5 md5 = MD5.Create ())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(inText));
            }
        }
        
        public static UInt32 Md5Int (string inText)
        {
            return scuCrc32.FromArray(Md5(inText));
        }
    }
}
