namespace Plugin.ActiveTracking
{
    public static class Constants
    {
        /// <summary>
        /// These app IDs and default app types are kept separate for the two tag vendors.
        /// </summary>
        public const string AppIdForElteza = "ELTEZA_APP_ID_PLACEHOLDER";
        public const string AppIdForBrimeto = "BRIMETO_APP_ID_PLACEHOLDER";
        // The app ids of the two flavours, as IOTCommunicator and BaseBLEScanConfiguration write them.
        public const string AppIdOnTrack = "3b5d1b86";
        public const string AppIdAllTrak = "7b50d059";
        public const string NotImplementedInLibraryMessage = "This functionality is not implemented in the this version of " +
            "this assembly.  You should reference correct platform-specific implementation.";
        public const int MillisecondsPerSecond = 1000;
        public const int InvalidId = -1;
        public const string BleFormat = "{0:x2}";
        public const string GatewayIdService = "gateway_identifier";
        public const string GatewayIdAccount = "gateway_id_account";
        public const string GatewayIdPrefix = "APP";
        public const string AppTypeKey = "GatewayAppType";

        public const string DefaultAppTypeForElteza = "Elteza ON!Track";
        public const string DefaultAppTypeForBrimeto = "AllTrak";

        /// <summary>
        /// Log size limit in bytes, about 1 MB.
        /// </summary>
        public const int MaxLogSizeInBytes = 1048567;
        public const string TokenTypeCertificate = "cert";
        public const string TokenTypeAuthToken = "token";

        //This is passed as "origin" in IOT location reports.
        public const string DefaultLocationOriginString = "mobile";  


        public const int SERVICE_RUNNING_NOTIFICATION_ID = 10000;

    }

    /// <summary>
    /// Tells a scan handler why a scan cycle ended.
    /// </summary>
    public enum HandlerCompletionStatus
    {
        // Scan cycle ended on its own without interruption
        NORMAL,
        // Scan cycle ended due some interruption such as As Call, Navigation, Bluetooth disabled scenario, etc
        INTERRUPTED,
        // Scan cycle ended immediately due to scan conditions that exist that prevent executing the scan
        // (i.e., scan is already in progress, etc)
        RETURNED_IMMEDIATELY,
        // Scan cycle ended prematurely due to faulting either internally in the system
        // (i.e., BLE fault AND battery is low)
        FAULTED_BLE_OFF
    }
}
