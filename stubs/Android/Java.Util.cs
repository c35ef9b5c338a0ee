// Stands in for Java.Util of Mono.Android (Calendar, Date, Locale, TimeZone, TimerTask, EnumSet).
// Plain stand-in of the phone: dates and time zones are the machine's own (.NET DateTime/TimeZoneInfo), its locale is en_US;
// TimerTask and EnumSet are only the bases the bindings of 003 name.
using System;
using Android.Runtime;

namespace Java.Util
{
	public class Date : Java.Lang.Object
	{
		public Date ()
			: this (Java.Lang.JavaSystem.CurrentTimeMillis ())
		{
		}

		public Date (long milliseconds)
		{
			Time = milliseconds;
		}

		protected Date (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public long Time { get; set; }

		public DateTime ToDateTime ()
		{
			return new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds (Time);
		}

		public override string ToString ()
		{
			// Unlike Java's Date.toString, no time zone abbreviation is written between the time
			// and the year.
			return ToDateTime ().ToLocalTime ().ToString ("ddd MMM dd HH:mm:ss yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public class Calendar : Java.Lang.Object
	{
		protected Calendar ()
		{
			TimeInMillis = Java.Lang.JavaSystem.CurrentTimeMillis ();
			TimeZone = TimeZone.Default;
		}

		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static Calendar Instance {
			get { return new Calendar (); }
		}

		public static Calendar GetInstance ()
		{
			return new Calendar ();
		}

		public static Calendar GetInstance (Locale locale)
		{
			// The locale is ignored in this stub; Java's Calendar.getInstance(Locale) uses it for
			// week rules.
			return new Calendar ();
		}

		public static Calendar GetInstance (TimeZone zone)
		{
			return new Calendar { TimeZone = zone };
		}

		public long TimeInMillis { get; set; }

		public TimeZone TimeZone { get; set; }

		public Date Time {
			get { return new Date (TimeInMillis); }
			// A null date sets zero here, where Java's setTime throws NullPointerException.
			set { TimeInMillis = value == null ? 0 : value.Time; }
		}
	}

	public sealed class Locale : Java.Lang.Object
	{
		readonly System.Globalization.CultureInfo culture;

		public Locale (string language)
			: this (new System.Globalization.CultureInfo (language))
		{
		}

		Locale (System.Globalization.CultureInfo culture)
		{
			this.culture = culture;
		}

		/// <summary>The phone's own locale, en_US (not the machine's culture).</summary>
		public static Locale Default {
			get { return Us; }
		}

		public static Locale Us {
			get { return new Locale ("en-US"); }
		}

		public string Language {
			get { return culture.TwoLetterISOLanguageName; }
		}

		public System.Globalization.CultureInfo Culture {
			get { return culture; }
		}

		public override string ToString ()
		{
			return culture.Name.Replace ('-', '_');
		}
	}

	public class TimeZone : Java.Lang.Object
	{
		readonly TimeZoneInfo zone;

		TimeZone (TimeZoneInfo zone)
		{
			this.zone = zone;
		}

		public static TimeZone Default {
			get { return new TimeZone (TimeZoneInfo.Local); }
		}

		/// <summary>The zone of the id; an unknown id gives UTC, as Java gives GMT.</summary>
		public static TimeZone GetTimeZone (string id)
		{
			try {
				return new TimeZone (TimeZoneInfo.FindSystemTimeZoneById (id));
			} catch (TimeZoneNotFoundException) {
				return new TimeZone (TimeZoneInfo.Utc);
			}
		}

		public string ID {
			get { return zone.Id; }
		}

		public TimeZoneInfo Info {
			get { return zone; }
		}

		public string GetDisplayName (Locale locale)
		{
			// The locale is ignored here; Java localizes the display name.
			return zone.StandardName;
		}

		public string DisplayName {
			get { return zone.StandardName; }
		}

		/// <summary>Offset from UTC in milliseconds at the given time (ms since 1970 UTC).</summary>
		public int GetOffset (long date)
		{
			var t = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds (date);
			return (int) zone.GetUtcOffset (t).TotalMilliseconds;
		}

		public int RawOffset {
			get { return (int) zone.BaseUtcOffset.TotalMilliseconds; }
		}
	}

	[Register ("java/util/TimerTask", DoNotGenerateAcw = true)]
	public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
	{
		protected TimerTask ()
		{
		}

		protected TimerTask (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract void Run ();

		public virtual bool Cancel ()
		{
			// Always false here; Java's cancel returns true when it stops a scheduled run.
			return false;
		}
	}

	[Register ("java/util/EnumSet", DoNotGenerateAcw = true)]
	public abstract class EnumSet : Java.Lang.Object
	{
		protected EnumSet (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
