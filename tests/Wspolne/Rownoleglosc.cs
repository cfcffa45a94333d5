using Xunit;

// Part 003 keeps its working state in static classes (Globalne): its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
