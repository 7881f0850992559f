using System;
using UnityEngine;
using LitJson;

namespace Faye
{
    public class Util
    {
        public Util()
        {

        }

        public static bool IsDevelopmentBuild {
            get {
                return Debug.isDebugBuild;
            }
        }

        /// <summary>
        /// Encodes the int's 32 bits as an unsigned number in base sp, so negative values come out
        /// large: IntToN(-1, 16) gives "ffffffff".
        /// </summary>
        public static string IntToN(int a, int sp)
        {
            return ByteToN(BitConverter.GetBytes(a), sp);
        }

        static private string ByteToN(byte[] b, int sp)
        {
            // GetBytes and ToUInt32 use the same byte order, so the bit pattern is kept and the
            // value is always non-negative.
            long a = BitConverter.ToUInt32(b, 0);
            long e = a;
            var f = getChar(sp);
            var g = string.Empty;
            var h = 0L;

            // Builds digits from least significant upward, e.g. 255 in base 16: remainder 15 gives
            // "f", then 15 < 16 adds "f", giving "ff". Zero gives "0".
            while (true)
            {
                if (e < sp)
                {
                    g = f[e] + g;
                    break;
                }

                h = e % sp;
                e /= sp;

                g = f[h] + g;
            }
            return g;
        }

        /// <summary>
        /// Digit table: '0'-'9' first, then lowercase letters from 'a' for bases above 10.
        /// </summary>
        private static char[] getChar(int count)
        {
            var a = new char[count];

            for (var b = 0; (b < 10) && b < count; b++)
            {
                a[b] = (char)((ushort)'0' + b);
            }

            if (count > 10)
            {
                for (int e = 0; e < count - 10; e++)
                {
                    a[e + 10] = (char)((ushort)'a' + e);
                }
            }
            return a;
        }
    }
}
