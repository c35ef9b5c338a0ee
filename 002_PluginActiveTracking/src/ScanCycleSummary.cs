/*
 * Collects what one scan cycle produced. The start time and gateway id are taken at construction,
 * then tags, location, battery and connection type are added, and error and additional text are
 * filled in at the end. The completion delegate passes the finished summary to the handler given
 * to SetBackgroundScanConfiguration.
 */
using System;
using System.Collections.Generic;

namespace Plugin.ActiveTracking
{
    public class ScanCycleSummary
    {
        private List<BLETag> scannedTags;
        public delegate void ScanCycleCompletionEventHandler(ScanCycleSummary scanCycleSummary);

        // The following information will be set at the beginning of a scan cycle
        public ScanCycleSummary(DateTime scanStartTimestamp)
        {
            ScanStartTimestamp = scanStartTimestamp;            
            GatewayId = Utility.GetGatewayIdentifier();
        }

        public long ScanCycleId { get; set; }
        public BackgroundScannerConfiguration ScanConfiguration { get; set; }
        public string GatewayId { get; set; }
        public DateTime ScanStartTimestamp { get; private set; }

        /// <summary>
        /// Created lazily, so reads always get a list; setting null makes the next read return a
        /// fresh empty list.
        /// </summary>
        public List<BLETag> ScannedTagsList
        {   
            get
            {
                if (scannedTags == null)
                {
                    scannedTags = new List<BLETag>();
                }
                return scannedTags;
            }
            set
            {
                scannedTags = value;
            }
        }
        
        public GeoLocation Location { get; set; }
        public int DeviceBatteryPercentage { get; set; }
        public string ConnectionTypeString { get; set; }

        //The following information is computed at the end of a scan cycle
        public string ErrorMessage { get; set; } = string.Empty;
        public string AdditionalInfo { get; set; } = string.Empty;

        public void AddScannedBLETag(BLETag scannedTag)
        {
            ScannedTagsList.Add(scannedTag);
        }

        /// <summary>
        /// Appends to the existing list rather than replacing it; AddRange throws if the argument
        /// is null.
        /// </summary>
        public void AddScannedBLETagsList(List<BLETag> scannedTagsList)
        {
            ScannedTagsList.AddRange(scannedTagsList);
        }
    }
}
