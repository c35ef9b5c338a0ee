// The stand-ins' settings folder, radio state and the Mvx container are process-wide: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace OnTrack.Tests
{
    static class TestAssembly
    {
        /// <summary>Each run keeps the phone's files in a folder of its own, apart from the person's data folder.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void UseOwnDataFolder()
        {
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ontrack-tests-" + System.Guid.NewGuid().ToString("N"));
            System.Environment.SetEnvironmentVariable("ONTRACK_DATA_DIR", folder);
        }
    }
}
