/*
 * Static time helpers: the current UTC time as whole seconds or milliseconds counted from
 * DateTime.MinValue, and invariant-culture strings in either an ISO-like form with literal T and Z
 * or a day-first form.
 */
using System;
using System.Globalization;

namespace Plugin.ActiveTracking
{
    public static class DateTimeUtility
    {
        private const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ssZ";
        private const string StandardDateTimeFormat = "dd-MM-yyyy HH:mm:ss";
        public static readonly DateTime UnixEpochDateTimeUTC = new DateTime(1970, 1, 1);

        /// <summary>
        /// Ticks since year 1 divided by TicksPerSecond, truncated. These are not Unix seconds, so
        /// only differences between two results are meaningful, which is how the watchdog and
        /// upload limits use them.
        /// </summary>
        public static long GetCurrentUTCTimeStampSeconds()
        {
            return (DateTime.UtcNow - DateTime.MinValue).Ticks / TimeSpan.TicksPerSecond;
        }

        public static long GetCurrentUTCTimeStampMilliseconds()
        {
            return (DateTime.UtcNow - DateTime.MinValue).Ticks / TimeSpan.TicksPerMillisecond;
        }

        public static string GetCurrentUTCTimeStampString()
        {
            return GetTimeStampString(DateTime.UtcNow);
        }

        /// <summary>
        /// The Z is written literally whatever the DateTime's Kind is, so callers must pass a UTC
        /// value.
        /// </summary>
        public static string GetTimeStampString(DateTime utcDateTime)
        {
            return utcDateTime.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
        }

        public static string GetStandardTimeStampString(DateTime utcDateTime)
        {
            return utcDateTime.ToString(StandardDateTimeFormat, CultureInfo.InvariantCulture);
        }

        public static string GetCurrentStandardUTCTimeStampString()
        {
            return GetStandardTimeStampString(DateTime.UtcNow);
        }
    }
}
