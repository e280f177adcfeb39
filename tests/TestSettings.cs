using Xunit;

// The Doc classes read the client and user from static settings that some tests change.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
