/*
 * Process-wide logger reached through static level methods, each forwarding to Log, which passes
 * the message to one lazily created private instance. That instance writes tag and message to the
 * debug output and, when a file logger is registered, appends a CSV row to an hourly debug log
 * file. Levels are recorded but never used to drop messages here.
 */
using System;
using System.Threading;

namespace Plugin.ActiveTracking
{
    public class Logger
    {
        public const string ScanSummaryFileName = "ScanSummary";
        public const string IoTCommunicationFileName = "IoTCommunication";
        /// <summary>
        /// PublicationOnly lets concurrent first callers each run CreateLogger, but only one
        /// resulting instance is published and reused afterwards.
        /// </summary>
        private static Lazy<Logger> logger = new Lazy<Logger>(CreateLogger, LazyThreadSafetyMode.PublicationOnly);

        public enum LogLevel
        {
            Trace,
            Debug,
            Info,
            Warn,
            Error
        }

        private Logger()
        {
        }

        static private Logger Current
        {
            get
            {
                return logger.Value ?? throw new NullReferenceException();
            }
        }

        public static void Trace(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Trace);
        }

        public static void Debug(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Debug);
        }

        public static void Info(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Info);
        }

        public static void Warn(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Warn);
        }

        public static void Error(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Error);
        }

        /// <summary>
        /// Level defaults to Trace when omitted; the level only appears in the file row.
        /// </summary>
        static public void Log(string message, string tag = null, LogLevel level = LogLevel.Trace)
        {
            Logger.Current.LogMessage(message, tag, level);
        }

        internal void LogMessage(string message, string tag = "", LogLevel level = LogLevel.Trace)
        {
            // Debug output gets just tag and message; a null tag concatenates as empty text.
            System.Diagnostics.Debug.WriteLine(tag + " | " + message);

            // Skipped entirely when no file logger is registered. The name pattern yyyyddMM-HH
            // puts day before month and ends at the hour, so all messages in one local-time hour
            // share a file.
            IoCContainer.RegisteredFileLogger?.WriteToFile($"BaSDebugLog-{DateTime.Now.ToString("yyyyddMM-HH")}",
                          fileHeader:"LogLevel,Tag,Timestamp,Message",
                          stringtoWrite:$"{LogLevelString(level)},\"{tag}\",\"{DateTimeUtility.GetCurrentStandardUTCTimeStampString()}\",\"{message}\""
                        );
        }

        private static Logger CreateLogger()
        {
            return new Logger();
        }

        /// <summary>
        /// Maps each defined level to its name; any value outside the enum yields an empty string.
        /// </summary>
        private static string LogLevelString(LogLevel level)
        {
            string str = string.Empty;

            switch (level)
            {
                case LogLevel.Trace:
                    str = "Trace";
                    break;
                case LogLevel.Debug:
                    str = "Debug";
                    break;
                case LogLevel.Info:
                    str = "Info";
                    break;
                case LogLevel.Warn:
                    str = "Warn";
                    break;
                case LogLevel.Error:
                    str = "Error";
                    break;
                default:
                    break;
            }

            return str;
        }
    }
}
