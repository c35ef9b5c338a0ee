/*
 * Byte and hex-text conversions. ByteArrayToString feeds DataFormatParser, and StringToDecimal
 * turns the assembled serial hex into decimal text. DecodeHex uses Digit, through ToDigit, to map
 * characters to nibble values. Several methods swallow exceptions and return empty or partial
 * results.
 */
using System;
using System.Text;
using System.Collections.Generic;



namespace IOTConnected
{
	// helpers for converting between bytes, hex strings and decimal strings
	public static class StringHelper
	{
		/// <summary>
		/// Parsed as a signed 32-bit hex value, so "0000012c" gives "300" and "ffffffff" gives
		/// "-1". Null or non-hex input gives "".
		/// </summary>
		public static String StringToDecimal(this string number)
		{
			try
			{
				Int32 value = Int32.Parse(number, 
					System.Globalization.NumberStyles.HexNumber);
				return value.ToString();
			}
			catch(Exception ex)
			{
				return "";
			}

		}


		/// <summary>
		/// Each byte becomes a two-digit lowercase entry, so {0x0C, 0xA0} gives ["0c", "a0"]. A
		/// null array yields an empty list.
		/// </summary>
		public static List<String> ByteArrayToString(byte[] bytesList)
		{
			List<String> hexaDecimalList = new List<String> ();
			try{
				foreach (var b in bytesList) {
					StringBuilder byteStr = new StringBuilder();
					byteStr.AppendFormat (BLEConstants.BLE_FORMAT , b);
					hexaDecimalList.Add (byteStr.ToString());
				}
			}
			catch(Exception e)
			{

			}

			return hexaDecimalList;
		}

		//method to convert a byte array to a hex string
		public static string GetLilHex(byte[] mbytes) 
		{

			if(mbytes == null) 
			{                                          
				return "this array is null !!!!!"; 
			}                                          
			StringBuilder sbuf = new StringBuilder();  
			try
			{
				for(var idx=0; idx < mbytes.Length; idx++)  
				{                                          

					int intVal = mbytes[idx] & 0xff;       
					if(intVal < 0x10) sbuf.Append('0');    
					sbuf.Append(intVal.ToString("X"));                     
					// This is true inside the loop, so every byte, including the last, is followed
					// by a space.
					if(idx < mbytes.Length) 
					{                                 
						sbuf.Append(" ");                   
					}  
				}
			}
			catch(Exception e)
			{
			}
			return sbuf.ToString();                               
		} 


		public static byte[] DecodeHex(char[] data) 
		{
			int len = data.Length;
			// Odd-length input returns an empty array.
			if ((len & 0x01) != 0) {
				return  new byte[0];
			}           
			byte[] decoded = new byte[len >> 1];
			// Two characters form one byte, high nibble first, so "1f" gives 0x1F. Non-hex
			// characters count as 0.
			for (int i = 0, j = 0; j < len; i++) {
				int f = ToDigit(data[j], j) << 4;
				j++;
				f = f | ToDigit(data[j], j);
				j++;
				decoded[i] = (byte) (f & 0xFF);                  
			}
			return decoded;
		}
		private static int ToDigit(char ch, int index) 
		{
			int digit = StringHelper.Digit(ch, 16);
			if (digit == -1) {
				return 0;
			}
			return digit; 
		}	

		/// <summary>
		/// Returns the character's value in the radix, or -1. Letters of either case stand for
		/// digits above 9, so 'b' in radix 16 gives 11.
		/// </summary>
		public static int Digit(char value, int radix) 
		{
			if (radix <= 0 || radix > 36) {
				return -1;
			}
			if (radix <= 10) {
				if ((value >= 0x30) && (value < (0x30 + radix))) {
					return value - 0x30;
				}

				return -1;
			}

			if ((value >= 0x30) && (value <= 0x39)) {
				return value - 0x30;
			}
			if ((value >= 0x61) && (value < (0x61 + radix - 10))) {
				return value - 0x61 + 10;
			}
			if ((value >= 0x41) && (value < (0x41 + radix - 10))) {
				return value - 0x41 + 10;
			}
			return -1;
		}
	}
}
