using System.Threading.Tasks;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// This interface must be implemented by each of the supported platforms to send the scanned info over the 
    /// network using their own suitable network primitives. Hence it does not have any platform-specific dependency.
    /// </summary>
    public interface INetworkAdapter
    {
        /// <summary>
        /// payload is a JSON report as produced by the payload generator; failures come back in the
        /// result, not as exceptions.
        /// </summary>
        Task<INetworkResult> SendBulkTagUpdates(string payload);
    }
}
