using Xunit;

// The game keeps its state in singletons (Contexts.sharedInstance, services): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
