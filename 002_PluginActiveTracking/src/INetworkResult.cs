namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Implemented by the NetworkAdapter as the return value of its method
    /// It is kept simple for .NET CF compatibility
    /// </summary>
    public interface INetworkResult
    {
        bool IsSuccess { get; set; }
        object Context { get; set; }
        /// <summary>
        /// Lets callers tell an authentication failure apart from other failures.
        /// </summary>
        bool IsAuthenticationError { get; }
        int ResponseCode { get; }
        string Message { get; }
    }
}
