/*
 * Contract for turning one scan cycle summary into upload payload strings.
 */
using System.Collections.Generic;

namespace Plugin.ActiveTracking
{
    public interface IPayloadGenerator
    {
        List<string> GeneratePayloads(ScanCycleSummary summary);
    }
}
