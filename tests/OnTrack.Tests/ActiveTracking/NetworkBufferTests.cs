/*
 * Checks that trimming the stored network-buffer backlog keeps the buffers with the highest
 * scan-cycle ids. Five buffers are stored out of order under a limit of three, so ids 3, 4 and 5
 * should remain.
 */
using System.Threading.Tasks;
using Plugin.ActiveTracking;
using Xunit;

namespace OnTrack.Tests.ActiveTracking
{
    [Collection("ActiveTracking")]
    public class NetworkBufferTests
    {
        /// <summary>
        /// Each id also serves as the buffer's start timestamp, so ordering by cycle id or by time
        /// gives the same order. The payload is an empty message list.
        /// </summary>
        static async Task StoreBuffers(params long[] scanCycleIds)
        {
            foreach (var id in scanCycleIds)
                await StorageManager.Current.StoreNetworkBuffer(new IoTNetworkBuffer { ScanCycleId = id, ScanStartTimestampTicks = id, IoTPayloadJsonString = "{\"msg\":[]}" });
        }

        [Fact]
        public async Task BacklogCleanupKeepsTheNewestBuffers()
        {
            await PhoneStandIn.WaitForDatabase();
            await CrossBackgroundScanner.Current.DeleteAllNetworkBuffers();
            var configuration = PhoneStandIn.QuickCycle();
            configuration.IoTCommunicatorConfiguration.NetworkBufferBacklogLimit = 3;
            ConfigurationManager.SetCurrentConfiguration(configuration);
            // Stored out of order, so keeping the first three inserted (5, 1, 4) would fail the
            // oldest and newest checks below.
            await StoreBuffers(5, 1, 4, 2, 3);

            await StorageManager.Current.CleanupNetworkBufferBacklog();

            Assert.Equal(3, StorageManager.Current.NetworkBufferBacklogSize());
            // Ids 1 and 2, the two lowest, are the ones removed: 5 - 3 = 2.
            Assert.Equal(3, (await StorageManager.Current.GetOldestNetworkBuffer()).ScanCycleId);
            Assert.Equal(5, (await StorageManager.Current.GetRecentNetworkBuffer()).ScanCycleId);
        }
    }
}
