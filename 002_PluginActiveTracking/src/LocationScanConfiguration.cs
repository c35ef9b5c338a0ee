using Newtonsoft.Json;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Location capture settings; defaults here apply when a JSON field is absent on
    /// deserialization.
    /// </summary>
    public class LocationScanConfiguration
    {
        public const bool DefaultLocationScanEnabled = true;
        public const int DefaultLocationScanTimeoutSeconds = 60;
        public const float DefaulAccuracyThresholdMeters = 100;
        public const Logger.LogLevel DefaultLocationLogLevel = Logger.LogLevel.Error;

        /// <summary>
        /// Enable location capturing along with BLE scan or not.
        /// </summary>
        public bool LocationScanEnabled { get; set; } = true;


        /// <summary>
        /// Timeout for the location to be captured. Exceeding this timeout will automatically discard any location captured thereafter.
        /// Timeout should be kept identical to BLE scan.
        /// </summary>
        public int TimeoutSeconds { get; set; } = 60;


        /// <summary>
        /// Location accuracy threshold in meters. So if, location accuracy drops down from 10m to 100m, it won't be considered for sending to network.
        /// 100m is the device accuracy that can be achieved via any recommended Indoor Positioning System.
        /// </summary>
        public float AccuracyThresholdMeters { get; set; } = DefaulAccuracyThresholdMeters;

        /// <summary>
        /// Defines the log level for Location;
        /// </summary>
        public Logger.LogLevel LogLevel { get; set; } = DefaultLocationLogLevel;

        /// <summary>
        /// The parameterless constructor lets Json.NET create the object before setting properties.
        /// </summary>
        public LocationScanConfiguration()
        {
        }

        /// <summary>
        /// Serialized as a plain string and left null unless set.
        /// </summary>
        public string PreferedSource { get; set; }

        /// <summary>
        /// Derived value kept out of JSON; 60 seconds gives 60000 ms. Large second values overflow
        /// int when multiplied.
        /// </summary>
        [JsonIgnore]
        public int TimeoutMilliseconds => TimeoutSeconds * Constants.MillisecondsPerSecond;
    }
}
