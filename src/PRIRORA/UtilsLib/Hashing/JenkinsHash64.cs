/*
 * Turns a name, a regularity name, a regular and an index into a 64-bit id with Jenkins' lookup8
 * hash. Calculate hashes the four parts one after another, each seeded with the previous result,
 * so the same parts in the same order always give the same id. Hash folds 24-byte blocks into a, b
 * and c with Mix, then adds the tail bytes and the key length, and mixes once more.
 */
using System;
using System.Buffers.Binary;
using System.Text;

namespace PRIRORA.UtilsLib.Hashing
{
    /// <summary>
    /// Bob Jenkins' 64-bit hash (lookup8), used for the 64-bit ids of functions and controls.
    /// Each part is hashed in turn, seeded with the hash of the parts before it; strings as UTF-8
    /// and integers as their 4 little-endian bytes.
    /// </summary>
    public static class JenkinsHash64
    {
        private const ulong GoldenRatio = 0x9e3779b97f4a7c13UL;

        public static ulong Calculate(string name, string regularityHashName, int regular, int index)
        {
            ulong hash = Hash(Encoding.UTF8.GetBytes(name), 0);
            hash = Hash(Encoding.UTF8.GetBytes(regularityHashName), hash);
            hash = Hash(LittleEndianBytes(regular), hash);
            return Hash(LittleEndianBytes(index), hash);
        }

        private static byte[] LittleEndianBytes(int value)
        {
            var bytes = new byte[4];
            // Fixed little-endian order gives the same id on any machine: regular 1 becomes 01 00
            // 00 00, four bytes that all fall into a.
            BinaryPrimitives.WriteInt32LittleEndian(bytes, value);
            return bytes;
        }

        private static ulong Hash(byte[] key, ulong level)
        {
            ulong a = level;
            ulong b = level;
            ulong c = GoldenRatio;
            int pos = 0;
            int remaining = key.Length;

            while (remaining >= 24)
            {
                a += BinaryPrimitives.ReadUInt64LittleEndian(key.AsSpan(pos));
                b += BinaryPrimitives.ReadUInt64LittleEndian(key.AsSpan(pos + 8));
                c += BinaryPrimitives.ReadUInt64LittleEndian(key.AsSpan(pos + 16));
                Mix(ref a, ref b, ref c);
                pos += 24;
                remaining -= 24;
            }

            // The lowest byte of c is kept for the length.
            c += (ulong)key.Length;
            for (int i = 0; i < remaining; i++)
            {
                ulong k = key[pos + i];
                if (i < 8)
                {
                    a += k << (8 * i);
                }
                else if (i < 16)
                {
                    b += k << (8 * (i - 8));
                }
                else
                {
                    // Byte 16 lands at shift 8 because the lowest byte of c holds the length. The
                    // tail has at most 23 bytes, so i is at most 22 and the shift at most 56.
                    c += k << (8 * (i - 15));
                }
            }
            Mix(ref a, ref b, ref c);
            return c;
        }

        /// <summary>
        /// Every step relies on ulong wraparound; in a checked context the subtractions would throw
        /// OverflowException.
        /// </summary>
        private static void Mix(ref ulong a, ref ulong b, ref ulong c)
        {
            a -= b; a -= c; a ^= c >> 43;
            b -= c; b -= a; b ^= a << 9;
            c -= a; c -= b; c ^= b >> 8;
            a -= b; a -= c; a ^= c >> 38;
            b -= c; b -= a; b ^= a << 23;
            c -= a; c -= b; c ^= b >> 5;
            a -= b; a -= c; a ^= c >> 35;
            b -= c; b -= a; b ^= a << 49;
            c -= a; c -= b; c ^= b >> 11;
            a -= b; a -= c; a ^= c >> 12;
            b -= c; b -= a; b ^= a << 18;
            c -= a; c -= b; c ^= b >> 22;
        }
    }
}
