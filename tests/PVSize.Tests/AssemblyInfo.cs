// The tests share the catalogue file and the logger's configuration in the output folder.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
