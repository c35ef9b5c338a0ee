using System;

using System.Threading.Tasks;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Controls the periodic background scan-and-upload cycle and the buffers and logs it keeps.
    /// </summary>
    public interface IBackgroundScanner
    {
        //This flag controls whether the plugin should start the configuration pull at the startup time in Xamarin. It is based on the fact that
        //Xamarin will not get any callbacks until such time that the main Activity starts. We have designed the main activity in such
        //a way that config update happens when it starts up. The additional flag is needed to say "don't pull config at plugin start time"
        //because Xamarin will not listen anyway
        bool EnableConfigurationPullFromServer { get; set; }

        /// <summary>
        /// Sets the scan cycle configuration to be used .
        /// </summary>
        /// <param name="scanCycleConfiguration">Scan cycle configuration.</param>
        /// <param name="scanCycleCompletionHandler">Callback for completing the handling of the single complete scan cycle</param>
        void SetBackgroundScanConfiguration(BackgroundScannerConfiguration configuration, ScanCycleSummary.ScanCycleCompletionEventHandler scanCycleCompletionHandler = null);

        /// <summary>
        /// Pokes the background scanner to start a new scan according to the current rules.
        /// </summary>
        /// <param name="pokeType">Type of the poke.</param>
        void Poke(PokeType pokeType = PokeType.Normal);
        /// <summary>
        /// Kept separate from Poke(PokeType.Watchdog).
        /// </summary>
        void WatchdogPoke();
        /// <summary>
        /// Executes one scan cycle using the scanCycleConfiguration and submit the result(s) to the network handler
        /// </summary>
        void StartBackgroundScanning(string cirrusBaseURL, string iotBaseURL, string appId);

        /// <summary>
        /// Stops the background scanning scheduler.
        /// </summary>
        void StopBackgroundScanning();

        /// <summary>
        /// Deletes all the network buffers across all partitions, and resets the backend flags.
        /// </summary>
        Task DeleteAllNetworkBuffers();

        /// <summary>
        /// Deletes all the plugin-related log files recorded on the device.
        /// </summary>
        void DeleteAllLogFiles();
    }

    /// <summary>
    /// Lists the reasons a scan can be triggered; Force and Watchdog are two of them.
    /// </summary>
    public enum PokeType
    {
        Normal, AppStateUpdate, LocationUpdate, BackgroundFetch, Force, Watchdog
    }
}
