using Xunit;

// The windows of every part share WinForms' one X11 connection and Application.OpenForms: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
