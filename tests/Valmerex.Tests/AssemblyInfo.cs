using Xunit;

// The library's start, its log events and the stand-in sensors are process-wide, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
