/*
 * String extension methods for UTF-8 Base64 encoding and decoding and for capitalizing a word.
 */
using System;
using System.Text;

namespace OnTrack
{
	public static class StringHelper
	{
		public static string Base64Encode(this string plainText)
		{
			var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
			return System.Convert.ToBase64String(plainTextBytes);
		}

		public static string Base64Decode(this string base64EncodedData)
		{
			// Input that is not valid Base64 makes FromBase64String throw a FormatException.
			var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
			return System.Text.Encoding.UTF8.GetString(base64EncodedBytes, 0, base64EncodedBytes.Length);
		}

		public static string FirstLetterAsCapital(this string inputString)
		{
			// Upper-cases the first character and lower-cases the rest in the current culture;
			// e.g. "hELLO" gives "Hello", "a" gives "A", and an empty string stays empty.
			return (inputString.Length > 0) ? char.ToUpper(inputString[0]) + ((inputString.Length > 1) ? inputString.Substring(1).ToLower() : string.Empty) : string.Empty;
		}


	}
}
