/*
 * Converts between hexadecimal and base-36 text through Java's BigInteger and always returns
 * uppercase digits; input that is invalid in the source radix makes the BigInteger constructor
 * throw.
 */
using System;
using Java.Math;

namespace OnTrack.Droid.Utility
{
    public static class Base36
    {
        public static int HEX_RADIX = 16; 
        public static int RADIX = 36;
        /// <summary>
        /// Decodes base 36 characters to hexadecimal
        /// </summary>
        /// <param name="base36"></param>
        /// <returns>hexadecimal</returns>
        public static String decode(String base36)
        {
            return new BigInteger(base36, RADIX).ToString(HEX_RADIX).Trim().ToUpper();
        }

        /// <summary>
        /// Encodes hexadecimal to base 36 characters
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static String encode(String hex)
        {
            // Example: "3028" is 12328, returned as "9IG".
            return new BigInteger(hex, HEX_RADIX).ToString(RADIX).Trim().ToUpper();
        }
    }
}
