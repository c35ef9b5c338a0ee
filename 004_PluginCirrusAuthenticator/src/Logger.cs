using System;

namespace Plugin.CirrusAuthenticator
{
    public class Logger
    {
        /// <summary>
        /// The log levels supported by the logging service</summary>
        public enum LogLevel
        {
            Trace = 0,
            Debug = 1,
            Info = 2,
            Warn = 3,
            Error = 4
        };
        /// <summary>
        /// PublicationOnly lets racing threads each build a Logger and keeps the first one
        /// published, which is harmless because construction has no side effects.
        /// </summary>
        static Lazy<Logger> logger = new Lazy<Logger>(CreateLogger, System.Threading.LazyThreadSafetyMode.PublicationOnly);

        private Logger() { }

        /// <summary>
        /// Lazy with a factory that always returns an instance makes the null check unreachable in
        /// practice; it only guards a factory change.
        /// </summary>
        static Logger Current
        {
            get
            {
                Logger instance = logger.Value;

                if (instance == null)
                {
                    throw new NullReferenceException();
                }

                return instance;
            }
        }

        /// <summary>
        /// Prints a message at the specified logging level in the implemented logging provider</summary>
        /// <param name="message">The message to log</param>
        /// <param name="tag">An optional context string to distinguish where the message is from.</param>
        public static void Trace(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Trace);
        }

        /// <summary>
        /// Prints a message at the specified logging level in the implemented logging provider</summary>
        /// <param name="message">The message to log</param>
        /// <param name="tag">An optional context string to distinguish where the message is from.</param>
        public static void Debug(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Debug);
        }

        /// <summary>
        /// Prints a message at the specified logging level in the implemented logging provider</summary>
        /// <param name="message">The message to log</param>
        /// <param name="tag">An optional context string to distinguish where the message is from.</param>
        public static void Info(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Info);
        }

        /// <summary>
        /// Prints a message at the specified logging level in the implemented logging provider</summary>
        /// <param name="message">The message to log</param>
        /// <param name="tag">An optional context string to distinguish where the message is from.</param>
        public static void Warn(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Warn);
        }

        /// <summary>
        /// Prints a message at the specified logging level in the implemented logging provider</summary>
        /// <param name="message">The message to log</param>
        /// <param name="tag">An optional context string to distinguish where the message is from.</param>
        public static void Error(string message, string tag = null)
        {
            Log(message, tag, LogLevel.Error);
        }

        /// <summary>
        /// Prints a message at the specified logging level in the implemented logging provider</summary>
        /// <param name="message">The message to log</param>
        /// <param name="tag">An optional context string to distinguish where the message is from.</param>
        /// <param name="level">Override the current logging level for minimum logging required</param>
        public static void Log(string message, string tag = null, LogLevel level = LogLevel.Trace)
        {
            Current.LogMessage(message, tag, level);
        }

        /// <summary>
        /// The level is accepted but ignored, so every level, including Trace, is written, and only
        /// through Debug.WriteLine, which is compiled out of release builds of calling code.
        /// </summary>
        internal void LogMessage(string message, string tag = null, LogLevel level = LogLevel.Trace)
        {
            System.Diagnostics.Debug.WriteLine($"{tag} | {message}");
        }

        static Logger CreateLogger()
        {
            return new Logger();
        }
    }
}
