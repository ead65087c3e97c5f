using Xunit;

// The jobs share one database, one log folder and one Windows Forms thread, as the programs do.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
