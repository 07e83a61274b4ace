using Xunit;

// Resources is shared static state, and the forms want one thread at a time under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
