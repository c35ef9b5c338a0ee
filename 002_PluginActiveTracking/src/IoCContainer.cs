/*
 * Keeps platform services as named instances in one Unity container and returns them through typed
 * properties. Each service has its own string key. A Register method stores the instance under
 * that key, and the matching property resolves it by interface type plus the same key. Resolution
 * failures are written to debug output and yield null, so a service that has not been registered
 * reads as null and callers must check for it.
 */
using System.Diagnostics;
using Unity;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// IoC container for registering and resolving shared services.
    /// This class use Microsoft's Unity service internally.
    /// </summary>
    public static class IoCContainer
    {
        #region private fields

        /// <summary>
        /// Created on first access through Container and then kept for the life of the process.
        /// </summary>
        private static IUnityContainer containerObject = null;

        private const string IoCKeyBackgroundScanner = "IoCKeyBackgroundScanner";
        private const string IoCKeyScheduler = "IoCKeyScheduler";
        private const string IoCKeyDeviceUtility = "IoCKeyDeviceUtility";
        private const string IoCKeyTempFileLogger = "IoCKeyTempFileLogger";
        private const string IoCKeyGeoLocationScanner = "IoCKeyGeoLocationScanner";

        #endregion

        public static IScanCycleScheduler RegisteredScanCycleScheduler
        {
            get { return (IScanCycleScheduler)Resolve(typeof(IScanCycleScheduler), IoCKeyScheduler); }
        }
        
        public static IDeviceUtility RegisteredDevceUtility
        {
            get { return (IDeviceUtility)Resolve(typeof(IDeviceUtility), IoCKeyDeviceUtility); }
        }

        public static IFileLogger RegisteredFileLogger
        {
            get { return (IFileLogger)Resolve(typeof(IFileLogger), IoCKeyTempFileLogger); }
        }

        public static IGeoLocationScanner RegisteredGeoLocationScanner
        {
            get { return (IGeoLocationScanner)Resolve(typeof(IGeoLocationScanner), IoCKeyGeoLocationScanner); }
        }

        /// <summary>
        /// The container singleton property to be used 
        /// for registering and resolving types and instances.
        /// </summary>
        static IUnityContainer Container
        {
            get
            {
                if (containerObject == null)
                {
                    containerObject = new UnityContainer();
                }
                return containerObject;
            }
        }

        #region register type methods

        /// <summary>
        /// Overload resolution picks the generic RegisterType with T as the parameter's interface
        /// type, which is why Resolve can find the instance by that interface and key.
        /// </summary>
        public static void RegisterFileLogger(IFileLogger fileLogger)
        {
            RegisterType(IoCKeyTempFileLogger, fileLogger);
        }

        public static void RegisterScanCycleScheduler(IScanCycleScheduler scanCycleScheduler)
        {
            RegisterType(IoCKeyScheduler, scanCycleScheduler);
        }

        public static void RegisterDeviceUtility(IDeviceUtility deviceUtility)
        {
            RegisterType(IoCKeyDeviceUtility, deviceUtility);
        }

        public static void RegisterGeoLocationScanner(IGeoLocationScanner locationScanner)
        {
            RegisterType(IoCKeyGeoLocationScanner, locationScanner);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Register the given instance as T under the given name.
        /// http://msdn.microsoft.com/en-us/library/ff660872(v=pandp.20).aspx   
        /// </summary>
        private static IUnityContainer RegisterType<T>(string name, T instance)
        {
            // A blank name or a null instance registers nothing and returns null.
            if(!string.IsNullOrWhiteSpace(name) && instance != null)
                return Container?.RegisterInstance(name, instance);
            return null;
        }

        /// <summary>
        /// Register the given instance under the given name
        /// </summary>
        private static IUnityContainer RegisterType(string name, object instance)
        {
            // A call here registers the instance under its static type object, which a Resolve by
            // interface type would not match.
            if (!string.IsNullOrWhiteSpace(name) && instance != null)
                return Container?.RegisterInstance(name, instance);
            return null;
        }
        
        private static object Resolve(System.Type type, string name)
        {
            object resolvedObject = null;

            try
            {
                // Container is always non-null, so the ?. never skips the call; a missing
                // registration makes Unity throw, and the catch turns that into null.
                resolvedObject = Container?.Resolve(type, name);
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine("IoCContainer could not resolve service for name : " + name);
                Debug.WriteLine("IoCContainer exception : " + ex.ToString());
            }

            return resolvedObject;
        }

        #endregion
    }
}
