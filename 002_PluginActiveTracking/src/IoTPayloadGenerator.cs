/*
 * Picks a payload generator based on the stored AppId and returns its JSON strings. A null
 * summary, or an AppId matching neither OnTrack nor AllTrak, returns null rather than an empty
 * list.
 */
using System.Collections.Generic;

namespace Plugin.ActiveTracking
{
    public static class IoTPayloadGenerator 
    {
        public static List<string> GeneratePayloads(ScanCycleSummary scanCycleSummary)
        {
            if (scanCycleSummary != null)
            {
                switch (Utility.AppId)
                {
                    case Constants.AppIdOnTrack:
                        return new EltezaPayloadGenerator().GeneratePayloads(scanCycleSummary);
                    case Constants.AppIdAllTrak:
                        return new BrimetoPayloadGenerator().GeneratePayloads(scanCycleSummary);
                    default:
                        break;
                }
            }
            return null;
        }
    }
}
