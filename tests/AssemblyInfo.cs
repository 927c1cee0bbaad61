using Xunit;

// The processing keeps static state (the KML writer, the preview origin) and drives WinForms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
