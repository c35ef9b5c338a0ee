namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Upload and local buffering settings; upload is off by default.
    /// </summary>
    public class IoTCommunicatorConfiguration
    {
        public const Logger.LogLevel DefaultIoTLogLevel = Logger.LogLevel.Error;
        public const bool DefaultIoTUploadEnabled = false;
        public const int DefaultNetworkBufferBacklogLimit = 200;
        public const int DefaultBufferUploadCountPerCycle = 10;

        /// <summary>
        /// Prevent IoT from uploading any data.
        /// </summary>
        public bool IoTUploadEnabled { get; set; } = false;


        /// <summary>
        /// Number of payloads to be stored locally when BLE scans accumulate. The captured payloads (BLE and GPS) beyond this limit will be discarded.
        /// Increase this value if data connection remains unavailable for too long.
        /// </summary>
        public int NetworkBufferBacklogLimit { get; set; } = DefaultNetworkBufferBacklogLimit;


        /// <summary>
        /// Number of BLE payloads to be uploaded when network connection is active and IoT Upload is enabled.
        /// </summary>
        public int BufferUploadCountPerCycle { get; set; } = DefaultBufferUploadCountPerCycle;

        /// <summary>
        /// Defines the log level for IoT;
        /// </summary>
        public Logger.LogLevel LogLevel { get; set; } = DefaultIoTLogLevel;
    }
}
