using Xunit;

// The tests share one database, one mail sink and the program's static state: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
