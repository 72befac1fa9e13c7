using Xunit;

// The tests open WinForms dialogs, answer message boxes and hold the testers' ports: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
