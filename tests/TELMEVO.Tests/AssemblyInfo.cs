// The parts share process-wide state (preferences, the Forms application, the Java handle table): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
