/*
 * Keeps the process-wide list of root scopes and the scope that is current in each asynchronous
 * flow, and relays scope changes to three events. CreateScope links each new scope under the
 * current one, or into the root list when there is none, and then makes it current. Disposing a
 * scope calls back here so the previous current scope is restored.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace CyneRex.ProgressEx;

/// <summary>
/// Keeps the tree of progress scopes: a new scope nests in the scope that is current in its asynchronous flow.
/// </summary>
public class ProgressReporter : IProgressScopeProvider, IProgressReporter
{
    private readonly AsyncLocal<ProgressScope?> mCurrentScope = new();
    private readonly List<ProgressScope> mRootScopes = new();

    public event EventHandler<ProgressScopeCreatedEventArgs>? ScopeCreated;
    public event EventHandler<StatusChangedEventArgs>? ScopeStatusChanged;
    public event EventHandler<ProgressUpdatedEventArgs>? ScopeProgressUpdated;

    public ProgressScope CreateScope(string name, string? unit = null, bool initializeToUnknownHeight = false, bool canFail = false, bool canCancel = false, bool clearOnExit = false, CancellationToken cancellationToken = default)
    {
        var parent = mCurrentScope.Value;
        // PreviousCurrent equals the parent here, so OnScopeEnded returns the flow to the
        // enclosing scope.
        var scope = new ProgressScope(this, parent, name, unit, clearOnExit, cancellationToken) { PreviousCurrent = parent };
        if (parent != null)
        {
            parent.AddChild(scope);
        }
        else
        {
            lock (mRootScopes)
            {
                mRootScopes.Add(scope);
            }
        }

        mCurrentScope.Value = scope;
        // Handlers see the scope still Pending; the Running change that follows raises
        // ScopeStatusChanged as a separate event.
        ScopeCreated?.Invoke(this, new ProgressScopeCreatedEventArgs(scope));
        scope.SetStatus(ProgressScopeStatus.Running);
        return scope;
    }

    public IReadOnlyList<ProgressScope> GetRootScopes()
    {
        lock (mRootScopes)
        {
            // Returns a snapshot copy, so callers can enumerate it while other threads add or
            // remove roots.
            return mRootScopes.ToArray();
        }
    }

    internal void RemoveRootScope(ProgressScope scope)
    {
        lock (mRootScopes)
        {
            mRootScopes.Remove(scope);
        }
    }

    internal void OnScopeEnded(ProgressScope scope)
    {
        // Only the flow's own current scope is popped; ending a scope that is not current, for
        // example out of order, leaves the current scope as it is.
        if (mCurrentScope.Value == scope)
        {
            mCurrentScope.Value = scope.PreviousCurrent;
        }
    }

    internal void OnStatusChanged(ProgressScope scope) => ScopeStatusChanged?.Invoke(this, new StatusChangedEventArgs(scope));

    internal void OnProgressUpdated(ProgressScope scope) => ScopeProgressUpdated?.Invoke(this, new ProgressUpdatedEventArgs(scope));
}
