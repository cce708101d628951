// WinForms and the programs' static settings need the tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
