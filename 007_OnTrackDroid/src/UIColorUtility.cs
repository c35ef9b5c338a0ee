/*
 * Parses a hexadecimal RGB string into an opaque Android Color.
 */
using System;
using Android.Graphics;

namespace OnTrack.Droid
{
    public static class UIColorUtility
    {

        public static Color FromHex(string hexValueString)
        {
            int hexValue = Convert.ToInt32(hexValueString, 16);
            // Masks and shifts split out the red, green and blue bytes, and any higher byte is
            // dropped. For example, "FF8000" gives 255, 128 and 0.
            return new Color((hexValue & 16711680) >> 16, (hexValue & 65280) >> 8, hexValue & 255);
        }
    }
}
