/*
 * Static helpers giving the current UTC time as Unix seconds, Unix milliseconds or a fixed-format
 * string.
 */
using System;

namespace OnTrack
{
    public static class DateTimeHelper
    {
		const string BleTagStatusDateFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'";
        public static int UTCTimeStampSeconds()
        {
            // The int cast cuts off fractional seconds.
            return (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        public static long UTCTimeStampMilliseconds()
        {
            DateTime Time1 = DateTime.Now;
            Time1 = Time1.ToUniversalTime();
            double secondsSpan = Time1.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            // Convert.ToInt64 rounds the fractional milliseconds to the nearest whole value
            // instead of truncating.
            return Convert.ToInt64(secondsSpan);
        }

		public static string UtcTimeStampString()
		{
			string TimeStamp = string.Empty;
			// Invariant culture keeps the yyyy-MM-ddTHH:mm:ssZ shape, with a literal Z and no
			// fractional seconds, whatever the device locale.
			TimeStamp = DateTime.UtcNow.ToString(BleTagStatusDateFormat, System.Globalization.CultureInfo.InvariantCulture);            
            return TimeStamp;
		
		}
    }
}
