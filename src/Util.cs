/*
 * Exposes Unity's debug-build flag and converts an int into text in a chosen radix, using the
 * digits 0-9 and then lowercase letters. IntToN reads the int's bytes as an unsigned value, and
 * ByteToN divides that value repeatedly, prepending the digit for each remainder from the table
 * that getChar builds.
 */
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
        /// Encodes the int's 32 bits as an unsigned number in base radix, so negative values come out
        /// large: IntToN(-1, 16) gives "ffffffff".
        /// </summary>
        public static string IntToN(int value, int radix)
        {
            return ByteToN(BitConverter.GetBytes(value), radix);
        }

        static private string ByteToN(byte[] bytes, int radix)
        {
            // Reading the bytes as UInt32 into a long keeps the value non-negative for % and /.
            long rest = BitConverter.ToUInt32(bytes, 0);
            var digits = getChar(radix);
            var text = string.Empty;
            var remainder = 0L;

            while (true)
            {
                // The loop stops at the last single digit, so zero yields "0". For example, 255 in
                // radix 16 gives remainder 15 ('f') and then rest 15 ('f'), which makes "ff".
                if (rest < radix)
                {
                    text = digits[rest] + text;
                    break;
                }

                remainder = rest % radix;
                rest /= radix;

                text = digits[remainder] + text;
            }
            return text;
        }

        private static char[] getChar(int count)
        {
            var digits = new char[count];

            for (var i = 0; i < 10 && i < count; i++)
            {
                digits[i] = (char)('0' + i);
            }

            if (count > 10)
            {
                // Digit 10 maps to 'a', so radix 16 ends at 'f' and radix 36 ends at 'z'.
                for (int i = 0; i < count - 10; i++)
                {
                    digits[i + 10] = (char)('a' + i);
                }
            }
            return digits;
        }
    }
}
