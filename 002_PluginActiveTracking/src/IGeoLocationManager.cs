namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Receives callbacks from RequestLocationUpdate for a given scan cycle.
    /// </summary>
    public interface IGeoLocationScanResultHandler
    {
        void LocationScanStarted(long scanCycleId);
        void LocationScanCompleted(long scanCycleId, GeoLocation location);
        void LocationDebugInfo(string debugInfo);
    }

    public interface IGeoLocationScanner
    {
        /// <summary>
        /// Determines whether geo location is enabled on the device
        /// </summary>
        /// <returns><c>true</c> if is geo location enabled; otherwise, <c>false</c>.</returns>
        bool IsGeoLocationEnabled();

        /// <summary>
        /// Requests asynchronous location update. The supplied handler will get called back at two different
        /// times - once when location scan starts, and the other when the location scan ends.
		/// This function does an opportunistic scan using the two available providers - GPS and Cell Network.
        /// </summary>
        void RequestLocationUpdate(long scanCycleId, IGeoLocationScanResultHandler locationScanHandler = null);

        /// <summary>
        /// Enriches the summary with last known location
        /// </summary>
        /// <param name="summary">Summary.</param>
        /// <returns>True if location is assigned to the summary, false otherwise</returns>
        bool EnrichWithLastKnownLocation(ScanCycleSummary summary);

		/// <summary>
		/// This needs to be called only once when the plugin is terminated
		/// </summary>
		void CleanUp();

        /// <summary>
        /// Determines whether is location available 
        /// </summary>
        /// <returns></returns>
        bool IsLocationAvailable();
    }
}
