// Stands in for Plugin.LatestVersion (namespace Plugin.LatestVersion): a plain stand-in of the app store. The installed
// version is the entry assembly's; the store's latest version is the LATEST_APP_VERSION environment variable, else the installed one.
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace Plugin.LatestVersion
{
    public class LatestVersionImplementation
    {
        public string InstalledVersionNumber
        {
            get { return (Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(1, 0)).ToString(); }
        }

        public Task<string> GetLatestVersionNumber(string appName)
        {
            return Task.FromResult(Environment.GetEnvironmentVariable("LATEST_APP_VERSION") ?? InstalledVersionNumber);
        }

        public Task<bool> IsUsingLatestVersion()
        {
            return Task.FromResult(GetLatestVersionNumber(null).Result == InstalledVersionNumber);
        }

        public Task OpenAppInStore()
        {
            return Task.CompletedTask;
        }
    }

    public static class CrossLatestVersion
    {
        static readonly Lazy<LatestVersionImplementation> implementation = new Lazy<LatestVersionImplementation>(() => new LatestVersionImplementation());

        public static LatestVersionImplementation Current
        {
            get { return implementation.Value; }
        }
    }
}
