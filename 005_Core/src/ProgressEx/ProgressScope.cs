/*
 * Represents one node of the progress tree: its name, unit, status, progress counts, elapsed time
 * and a locked list of children. Each progress or status change is pushed to the owning reporter,
 * which raises the matching event. Dispose ends the scope once. It stops the timer, records
 * whether the token was cancelled and marks the scope Completed. It can also detach the scope from
 * its parent or the root list, and then has the reporter restore the previous current scope.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace CyneRex.ProgressEx;

public class ProgressScope : IDisposable
{
    private readonly ProgressReporter mReporter;
    private readonly List<ProgressScope> mChildScopes = new();
    /// <summary>
    /// Starts at construction, so ExecutionTime keeps growing until Dispose stops it.
    /// </summary>
    private readonly Stopwatch mStopwatch = Stopwatch.StartNew();
    private readonly CancellationToken mCancellationToken;
    private readonly bool mClearOnExit;
    private Progress mProgress;
    private ProgressScopeStatus mStatus = ProgressScopeStatus.Pending;

    internal ProgressScope(ProgressReporter reporter, ProgressScope? parent, string name, string? unit, bool clearOnExit, CancellationToken cancellationToken)
    {
        mReporter = reporter;
        Parent = parent;
        Name = name;
        Unit = unit;
        mClearOnExit = clearOnExit;
        mCancellationToken = cancellationToken;
    }

    public string Name { get; }
    public string? Unit { get; }
    public ProgressScope? Parent { get; }
    public ProgressScopeStatus Status => mStatus;
    public Progress Progress
    {
        get => mProgress;
        set
        {
            mProgress = value;
            mReporter.OnProgressUpdated(this);
        }
    }
    public TimeSpan ExecutionTime => mStopwatch.Elapsed;
    public bool IsCancelled { get; private set; }

    // A scope is in a group when a sibling carries the same name.
    public bool IsInGroup => Parent?.GetChildScopes().Count(x => x.Name == Name) > 1;

    internal ProgressScope? PreviousCurrent { get; set; }

    public IReadOnlyList<ProgressScope> GetChildScopes()
    {
        lock (mChildScopes)
        {
            return mChildScopes.ToArray();
        }
    }

    /// <summary>
    /// Walks depth-first with each parent before its children: a scope with child A, whose child is
    /// B, yields (0, scope), (1, A), (2, B). Each level reads a snapshot of its children.
    /// </summary>
    public IEnumerable<(int Depth, ProgressScope Scope)> GetScopeTree() =>
        GetChildScopes()
            .SelectMany(child => child.GetScopeTree().Select(x => (x.Depth + 1, x.Scope)))
            .Prepend((0, this));

    public void UpdateProgress() => mReporter.OnProgressUpdated(this);

    public void UpdateProgress(string? status)
    {
        // Only the status text changes; the item counts are kept.
        mProgress = mProgress with { StatusText = status };
        mReporter.OnProgressUpdated(this);
    }

    /// <summary>Adds to the number of items completed.</summary>
    public void UpdateProgress(int processedUnits) => UpdateProgress(processedUnits, 0);

    /// <summary>Adds to the number of items completed and the total number of items.</summary>
    public void UpdateProgress(int processedUnits, int totalUnits)
    {
        // The lock makes concurrent increments add up instead of one overwriting another; for
        // example, 3 of 10 completed followed by UpdateProgress(2, 5) gives 5 of 15.
        lock (mChildScopes)
        {
            mProgress = mProgress with
            {
                NumberItemsCompleted = mProgress.NumberItemsCompleted + processedUnits,
                NumberItemsTotal = mProgress.NumberItemsTotal + totalUnits,
            };
        }
        mReporter.OnProgressUpdated(this);
    }

    /// <summary>Sets the status text, the number of items completed and the total number of items.</summary>
    public void UpdateProgress(string? status, int processedUnits, int totalUnits) =>
        Progress = new Progress(status, processedUnits, totalUnits);

    public void Dispose()
    {
        // A second Dispose returns here, so the timer stop, the cancel flag and the events are not
        // repeated.
        if (mStatus == ProgressScopeStatus.Completed)
        {
            return;
        }

        mStopwatch.Stop();
        // Read at disposal, so a cancellation requested later is not reflected.
        IsCancelled = mCancellationToken.IsCancellationRequested;
        SetStatus(ProgressScopeStatus.Completed);
        if (mClearOnExit)
        {
            if (Parent is null)
            {
                mReporter.RemoveRootScope(this);
            }
            else
            {
                Parent.RemoveChild(this);
            }
        }
        // Runs after the Completed status event, so handlers of that event still see this scope as
        // current.
        mReporter.OnScopeEnded(this);
    }

    internal void AddChild(ProgressScope child)
    {
        lock (mChildScopes)
        {
            mChildScopes.Add(child);
        }
    }

    internal void SetStatus(ProgressScopeStatus status)
    {
        mStatus = status;
        mReporter.OnStatusChanged(this);
    }

    private void RemoveChild(ProgressScope child)
    {
        lock (mChildScopes)
        {
            mChildScopes.Remove(child);
        }
    }
}
