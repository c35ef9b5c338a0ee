using Newtonsoft.Json;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Shared BLE scan settings; abstract, so only derived types are instantiated.
    /// </summary>
    public abstract class BaseBLEScanConfiguration
    {
        public const bool DefaultBLEScanEnabled = true;
        public const int DefaultBLEScanDurationSeconds = 100;
        public const int DefaultRSSIThresholdDBM = -95;
        public const int DefaultMaxNumberOfTagsPerPayload = 100;
        public const Logger.LogLevel DefaultBLELogLevel = Logger.LogLevel.Error;

        /// <summary>
        /// Enable or Disable BLE scan
        /// </summary>
        public bool BLEScanEnabled { get; set; } = true;


        /// <summary>
        /// BLE scan duration in seconds.
        /// </summary>
        public int ScanDurationSeconds { get; set; } = 100;


        /// <summary>
        /// Number of tags to be queued before actually uploading them. Even as special case is when this is "1", in which case the tag will be uploaded instantly.
        /// </summary>
        public int MaxNumberOfTagsPerPayload { get; set; } = DefaultMaxNumberOfTagsPerPayload;


        /// <summary>
        /// Filter tags whose signals are weaker than this value.
        /// </summary>
        public int RSSIThresholdDBM { get; set; } = DefaultRSSIThresholdDBM;


        /// <summary>
        /// Filter tags with AppIds matching to supported tag parsers.
        /// </summary>
        [JsonProperty("SupportedTagTypes")]
        public SupportedTagType[] SupportedTagTypes { get; set; } = new SupportedTagType[]
        {
            new SupportedTagType() { AppId = "3b5d1b86", SupportedTagParsers= new string[] {"Elteza" } },
            new SupportedTagType() { AppId = "7b50d059", SupportedTagParsers= new string[] {"Brimeto" , "Milwaukee" } }
            };

        /// <summary>
        /// Defines the log level for BLE;
        /// </summary>
        public Logger.LogLevel LogLevel { get; set; } = DefaultBLELogLevel;

        /// <summary>
        /// One app id with the names of the parsers accepted for it.
        /// </summary>
        public class SupportedTagType
        {
            [JsonProperty("AppId")]
            public string AppId { get; set; }
             
            [JsonProperty("SupportedTagParsers")]
            public string[] SupportedTagParsers { get; set; }
        }

        /// <summary>
        /// Runtime-only request type, never written to or read from JSON.
        /// </summary>
        [JsonIgnore]
        public BLEScanRequestType ScanRequestType { get; set; }
        /// <summary>
        /// Any negative duration maps to -1 instead of being scaled; 100 seconds gives 100000 ms.
        /// </summary>
        [JsonIgnore]
        public int ScanDurationMilliseconds =>  ScanDurationSeconds < 0 ? -1 : ScanDurationSeconds * Constants.MillisecondsPerSecond;
    }
}
