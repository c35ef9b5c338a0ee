/*
 * Plain data holder for a location fix, with Provider defaulting to "mobile" and ErrorMessage to
 * empty; ScanCycleSummary.Location holds one per cycle.
 */
using System;

namespace Plugin.ActiveTracking
{
    public class GeoLocation
    {
        public string Provider { get; set; } = "mobile";
        public string ErrorMessage { get; set; } = string.Empty;

        public GeoLocation()
        {
        }

        public double Latitude {get;set;}
        public double Longitude {get;set;}
        public double Accuracy {get;set;}

        public DateTime ScanTimestamp { get; set; }
        public bool IsValidLocation { get; set; }
        public double LocationResponseLatency { get; set; }
    }
}
