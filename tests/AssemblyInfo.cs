using Xunit;

// The program keeps its state in statics (DBHelper's connection, UserHelper, MainFrm): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
