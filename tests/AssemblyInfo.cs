// The tests share one site and one clinic database.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
