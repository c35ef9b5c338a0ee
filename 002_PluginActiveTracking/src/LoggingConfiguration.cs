namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Logging settings; the size and count limits are enforced elsewhere, not in this class.
    /// </summary>
    public class LoggingConfiguration
    {
        public const bool DefaultLoggingEnabled = true;
        public const bool DefaultPushLogsToFile = true;
        public const int DefaultLogFileSizeKB = 1000;
        public const int DefaultLogArchiveFilesCount = 20;

        /// <summary>
        /// Enabling or disabling logging
        /// </summary>
        public bool LoggingEnabled { get; set; } = true;


        /// <summary>
        /// Enabling or disabling persistence of logs in file system, i.e. flash memory of the device.
        /// If enabled, the logs will get extremely low time penalty otherwise.
        /// </summary>
        public bool PushLogsToFile { get; set; } = true;


        /// <summary>
        /// Maximum size of a log file in KB before it is archived
        /// If not updated it will be 1000 KB or 1 MB
        /// </summary>
        public int LogFileSizeKB { get; set; } = DefaultLogFileSizeKB;


        /// <summary>
        /// Maximum number of log files that may come into existence before they are recycled, i.e. the earliest ones are overwritten.
        /// If not updated it will be 20 files.
        /// </summary>
        public int LogArchiveFilesCount { get; set; } = DefaultLogArchiveFilesCount;
    }
}
