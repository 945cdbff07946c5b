/*
 * Prints a line to a writer whenever a progress scope is created or changes status, skipping
 * scopes whose status is Preliminary. The subscription is made in the constructor and lasts until
 * DisposeAsync, so output continues until the listener is disposed.
 */
using System.Globalization;
using System.Reactive.Linq;
using System.Text;
using CyneRex.ProgressEx;

namespace CyneRex.Cli.Shell;

internal class TextWriterProgressListener : IAsyncDisposable
{
    /// <summary>
    /// Holds the merged event subscription; disposing it detaches both event handlers.
    /// </summary>
    private readonly IDisposable mScopeStatusSubscription;

    private bool mIsDisposed;

    public TextWriterProgressListener(
        IProgressReporter progressReporter,
        ConsolePrinter printer,
        TextWriter writer)
    {
        // Both events are mapped to their scope, so a single handler formats creation and status
        // changes alike. A scope created already Active prints Started.
        this.mScopeStatusSubscription = Observable
            .Merge(
                (from e in Observable.FromEventPattern<ProgressScopeCreatedEventArgs>(
                            progressReporter,
                            nameof(IProgressReporter.ScopeCreated))
                        select e.EventArgs.NewProgressScope),
                (from e in Observable.FromEventPattern<StatusChangedEventArgs>(
                            progressReporter,
                            nameof(IProgressReporter.ScopeStatusChanged))
                        select e.EventArgs.Scope))
            .Where(scope => scope.Status != ProgressScopeStatus.Preliminary)
            .Subscribe(scope =>
            {
                StringBuilder builder = new StringBuilder();
                // Active maps to Started, and Closed maps to Cancelled or Completed; any other
                // non-preliminary status throws inside the handler.
                string stateName = scope.Status switch
                {
                    ProgressScopeStatus.Active => "Started",
                    ProgressScopeStatus.Closed when scope.IsCancelled => "Cancelled",
                    ProgressScopeStatus.Closed => "Completed",
                    _ => throw new Exception("Unhandled progress scope status.")
                };

                builder.Append(CultureInfo.CurrentCulture, $"{stateName}: {scope.Name}");

                if (scope.Status == ProgressScopeStatus.Closed)
                {
                    (_, int completed, int total) = scope.Progress;
                    bool hasUnit = !string.IsNullOrEmpty(scope.Unit);
                    // Counts are appended only for closed scopes that have a unit, a positive
                    // total and a total other than 100. For example, 250 of 250 with unit files
                    // gives "Completed: Sync 250/250 files", while a total of 100 prints no
                    // counts.
                    bool shouldAppendCompletedUnits = total != 100 && hasUnit;
                    if (total > 0 && shouldAppendCompletedUnits)
                    {
                        builder.Append(CultureInfo.CurrentCulture, $" {completed}/{total}");
                        if (hasUnit)
                            builder.Append(CultureInfo.CurrentCulture, $" {scope.Unit}");
                    }
                }

                printer.PrintLine(writer, builder.ToString());
            });
    }

    /// <summary>
    /// Repeated calls do nothing further, and disposal completes synchronously.
    /// </summary>
    public ValueTask DisposeAsync()
    {
        if (!this.mIsDisposed)
        {
            this.mScopeStatusSubscription?.Dispose();

            this.mIsDisposed = true;
        }

        return ValueTask.CompletedTask;
    }
}
