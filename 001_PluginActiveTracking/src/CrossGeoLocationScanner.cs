using System;

namespace Plugin.ActiveTracking
{
	/// <summary>
	/// Cross platform GeoLocationScanner allows you to access platform code for remotely obtaining location
	/// of a device.
	/// </summary>
	public static class CrossGeoLocationScanner
	{
		/// <summary>
		/// PublicationOnly lets racing threads each build a scanner, but only one is kept. Each
		/// extra build also starts its own client connection.
		/// </summary>
		static Lazy<IGeoLocationScanner> scanner =
            new Lazy<IGeoLocationScanner>(() => CreateGeoLocationScanner(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Current geoLocationScanner instance to use
        /// </summary>
        public static IGeoLocationScanner Current
        {
            get
            {
                IGeoLocationScanner ret = scanner.Value;
                if (ret == null)
                {
                    // Reached only when the factory returns null; this implementation always
                    // builds a scanner.
                    FailureScanario.ThrowNotImplementedException("This functionality is not implemented in the this version of this assembly.  You should reference correct platform-specific implementation.");
                }
                return ret;
            }
        }

        static IGeoLocationScanner CreateGeoLocationScanner()
        {
            return new GeoLocationScanner();
        }
    }
}
