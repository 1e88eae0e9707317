using Xunit;

// The forms under test share one Xvfb display and static state: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
