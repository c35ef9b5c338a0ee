/*
 * Converts between hex strings and byte arrays.
 */
using System;
using System.Linq;

namespace OnTrack.Code.Utility
{
	public class HexUtils
    {
        public static byte[] ToBytes(string hex)
        {
            // Visits every even index and parses the two characters there in base 16. For example,
            // "0A1B" gives {0x0A, 0x1B}. An odd-length string throws on its last Substring,
            // because fewer than 2 characters remain.
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }
       
        public static string ToHexString(byte[] array)
        {
            // BitConverter produces "0A-1B". Removing the dashes leaves the uppercase string
            // "0A1B".
            return BitConverter.ToString(array).Replace("-", "");
        }

        public static void Print(byte[] array)
        {
        }
    }
}
