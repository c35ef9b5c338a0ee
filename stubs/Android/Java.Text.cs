// Stand-in for Mono.Android's Java.Text (date formats and decimal symbols that 007 formats and parses dates with).
// Working replacement: Java date patterns are turned into .NET ones and applied for real.
using System;
using System.Globalization;

namespace Java.Text
{
	/// <summary>
	/// Formats dates by turning the Java pattern into a .NET one; the Locale arguments are ignored,
	/// and NumberFormat prints every digit ungrouped, where Java's default groups thousands and
	/// keeps three fraction digits.
	/// </summary>
	public abstract class Format : Java.Lang.Object
	{
	}

	public abstract class DateFormat : Format
	{
		public Java.Util.TimeZone TimeZone { get; set; } = Java.Util.TimeZone.Default;
		public abstract string Format(Java.Util.Date date);
		public abstract Java.Util.Date Parse(string source);
	}

	/// <summary>Formats and parses with a Java date pattern (yyyy, MM, dd, HH, mm, ss, a …) in the format's time zone.</summary>
	public class SimpleDateFormat : DateFormat
	{
		readonly string pattern;
		readonly CultureInfo culture;
		public SimpleDateFormat(string pattern) : this(pattern, null) { }
		public SimpleDateFormat(string pattern, Java.Util.Locale locale) { this.pattern = pattern; culture = CultureInfo.InvariantCulture; }
		public string ToPattern() => pattern;
		/// <summary>
		/// Java's Z gives +0100, but the zzz it becomes gives +01:00.
		/// </summary>
		string NetPattern => pattern.Replace("a", "tt").Replace("E", "ddd").Replace("'T'", "\\T").Replace("SSS", "fff").Replace("Z", "zzz");
		TimeZoneInfo Zone => TimeZone?.Info ?? TimeZoneInfo.Local;
		public override string Format(Java.Util.Date date)
		{
			var utc = date.ToDateTime();
			return TimeZoneInfo.ConvertTimeFromUtc(utc, Zone).ToString(NetPattern, culture);
		}
		public override Java.Util.Date Parse(string source)
		{
			if (!DateTime.TryParseExact(source, NetPattern, culture, DateTimeStyles.None, out var local))
				throw new ParseException("Unparseable date: \"" + source + "\"", 0);
			var utc = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(local, DateTimeKind.Unspecified), Zone);
			return new Java.Util.Date((long)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);
		}
	}

	public class ParseException : Java.Lang.Exception
	{
		public ParseException(string detailMessage, int errorOffset) : base(detailMessage) { ErrorOffset = errorOffset; }
		public int ErrorOffset { get; }
	}

	public class DecimalFormatSymbols : Java.Lang.Object
	{
		public static DecimalFormatSymbols Instance => new DecimalFormatSymbols();
		public static DecimalFormatSymbols GetInstance(Java.Util.Locale locale) => new DecimalFormatSymbols();
		public char DecimalSeparator => CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
		public char GroupingSeparator => CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator[0];
	}

	public class NumberFormat : Format
	{
		public static NumberFormat Instance => new NumberFormat();
		public static NumberFormat GetInstance(Java.Util.Locale locale) => new NumberFormat();
		public string Format(double number) => number.ToString(CultureInfo.CurrentCulture);
		public Java.Lang.Number Parse(string source) => new Java.Lang.Double(double.Parse(source, CultureInfo.CurrentCulture));
	}
}
