/*
 * Adapts culture and date formatting to the device for the shared view-model layer through
 * ILocalize. SetLocale switches the current thread's cultures. The date methods take epoch
 * milliseconds as a string and build a Java Calendar from them. Display output uses the device's
 * user-chosen date and time formats, while server output uses a fixed MM-dd-yyyy pattern.
 * GetServerSupportedDateFromDisplayDate runs the display path backwards: it parses text in the
 * device date format and writes it out in the server pattern.
 */
using System;
using System.Text;
using System.Threading;
using OnTrack.ViewModel.Localize;
using System.Globalization;
using Android.Text.Format;
using Android.Provider;
using OnTrack.Utility;
using Android.Text;
using Java.Text;
using Java.Util;
using OnTrack.Droid.Utility;

namespace OnTrack.Droid.Utility
{
    public class Localize : ILocalize
    {
        public void SetLocale(string local)
        {
            // Null, empty or whitespace input leaves the current cultures untouched instead of
            // reaching the CultureInfo constructor.
            if (string.IsNullOrWhiteSpace(local)) return;

            // Android-style tags use an underscore, as in en_US, while .NET expects en-US, so
            // underscores become hyphens before the culture is built.
            var ci = new CultureInfo(local.ToString().Replace("_", "-"));
            // Only the calling thread changes; other threads keep their own culture.
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        public string GetDisplayDate(string milliSeconds, bool IsDateOnly)
        {
            String dateTimeFormatString = Settings.System.GetString(Android.App.Application.Context.ContentResolver, Settings.System.DateFormat);
            Java.Text.DateFormat dateFormat = Android.Text.Format.DateFormat.GetDateFormat(Android.App.Application.Context);
            if (!TextUtils.IsEmpty(dateTimeFormatString))
                dateFormat = Android.Text.Format.DateFormat.GetDateFormat(Android.App.Application.Context);

            Java.Util.Calendar calendar = Java.Util.Calendar.GetInstance(Java.Util.Locale.Default);
            // The string must hold whole milliseconds since the Unix epoch; long.Parse throws
            // FormatException on empty or non-numeric text.
            calendar.TimeInMillis = long.Parse(milliSeconds);

            //Ref: https://stackoverflow.com/questions/11929096/notice-about-dateformat-of-android-parsing/28948026#28948026
            //Ref: https://developer.xamarin.com/api/method/Java.Text.DateFormat.TimeZone.set/
            if (IsDateOnly)
                dateFormat.TimeZone = Java.Util.TimeZone.GetTimeZone(System.TimeZoneInfo.Utc.Id);

            // When IsDateOnly set the formatter to UTC above, a value stored as midnight UTC
            // prints the same calendar day in every device time zone; otherwise a zone west of UTC
            // would show the day before.
            return dateFormat.Format(calendar.Time);
        }

        public string GetDisplayDateTime(string milliSeconds)
        {
            String dateTimeFormatString = Settings.System.GetString(Android.App.Application.Context.ContentResolver, Settings.System.DateFormat);
            Java.Text.DateFormat dateFormat = Android.Text.Format.DateFormat.GetDateFormat(Android.App.Application.Context);
            if (!TextUtils.IsEmpty(dateTimeFormatString))
                dateFormat = Android.Text.Format.DateFormat.GetDateFormat(Android.App.Application.Context);


            String timeFormatString = Settings.System.GetString(Android.App.Application.Context.ContentResolver, Settings.System.Time12_24);
            Java.Text.DateFormat timeFormat = Android.Text.Format.DateFormat.GetTimeFormat(Android.App.Application.Context);
            if (!TextUtils.IsEmpty(timeFormatString))
                timeFormat = Android.Text.Format.DateFormat.GetTimeFormat(Android.App.Application.Context);

            Java.Util.Calendar calendar = Java.Util.Calendar.GetInstance(Java.Util.Locale.Default);
            calendar.TimeInMillis = long.Parse(milliSeconds);

            String DateTimeString = dateFormat.Format(calendar.Time);
            String TimeString = timeFormat.Format(calendar.Time);

            // Date and time are joined by one space, and the time follows the user's 12- or
            // 24-hour setting.
            return DateTimeString + " " + TimeString;
        }

        public string GetServerSupportedDate(string milliSeconds)
        {
            // Fixed pattern that ignores the device locale, month first; for example month 3, day
            // 7 prints as 03-07 followed by the four-digit year.
            SimpleDateFormat dateFormat = new SimpleDateFormat("MM-dd-yyyy");

            Java.Util.Calendar calendar = Java.Util.Calendar.GetInstance(Java.Util.Locale.Default);
            calendar.TimeInMillis = long.Parse(milliSeconds);

            // The formatter uses the device's default time zone, unlike the UTC date-only display
            // path, so near midnight the day can differ from that display.
            return dateFormat.Format(calendar.Time);
        }

        public string GetServerSupportedDateFromDisplayDate(string date)
        {
            if (!string.IsNullOrWhiteSpace(date))
            {
                String dateTimeFormatString = Settings.System.GetString(Android.App.Application.Context.ContentResolver, Settings.System.DateFormat);
                Java.Text.DateFormat dateFormat = Android.Text.Format.DateFormat.GetDateFormat(Android.App.Application.Context);
                if (!TextUtils.IsEmpty(dateTimeFormatString))
                    dateFormat = Android.Text.Format.DateFormat.GetDateFormat(Android.App.Application.Context);

                // Parse throws ParseException when the text does not match the device date format,
                // so the input has to be in that same format, as GetDisplayDate produces it.
                var d = dateFormat.Parse(date);
                SimpleDateFormat dateFormatServer = new SimpleDateFormat("MM-dd-yyyy");

                return dateFormatServer.Format(d);
            }
            // Blank input returns an empty string and makes no parse attempt.
            return string.Empty;
        }
    }
}
