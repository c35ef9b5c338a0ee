using System;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Cross platform BackgroundScanner: the app's handle on the active tracking background scanner.
    /// </summary>
    public static class CrossBackgroundScanner
    {
        /// <summary>
        /// The platform implementation is made on first use.
        /// </summary>
        static Lazy<IBackgroundScanner> scanner =
            new Lazy<IBackgroundScanner>(() => CreateBackgroundScanner(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Current background scanner instance to use
        /// </summary>
        public static IBackgroundScanner Current
        {
            get
            {
                IBackgroundScanner ret = scanner.Value;
                if (ret == null)
                {
                    throw FailureScanario.ThrowNotImplementedException(Constants.NotImplementedInLibraryMessage);
                }
                return ret;
            }
        }

        /// <summary>
        /// The platform implementation (BackgroundScanner) is in the platform assembly, which this one can't reference;
        /// it is null when that assembly is not part of the app.
        /// </summary>
        static IBackgroundScanner CreateBackgroundScanner()
        {
            var type = Type.GetType("Plugin.ActiveTracking.BackgroundScanner, Plugin.ActiveTracking.Android");
            return type == null ? null : (IBackgroundScanner)Activator.CreateInstance(type);
        }
    }
}
