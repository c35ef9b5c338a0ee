// The stand-ins' settings folder, radio state and the Mvx container are process-wide: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
