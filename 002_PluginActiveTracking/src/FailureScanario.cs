/*
 * Always throws NotImplementedException carrying the given message, so its Exception result never
 * returns.
 */
using System;

namespace Plugin.ActiveTracking
{
    public static class FailureScanario
    {
        public static Exception ThrowNotImplementedException(string notImplementedMessage)
        {
            throw new NotImplementedException(notImplementedMessage);
        }
    }
}
