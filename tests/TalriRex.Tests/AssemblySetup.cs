// WinForms tests hang or abort under Mono when run in parallel.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
