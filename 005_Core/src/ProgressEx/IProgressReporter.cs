/*
 * Read side of progress reporting: listeners subscribe to scope creation, status and progress
 * events, and read the root scopes.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.ProgressEx;

public interface IProgressReporter
{
    event EventHandler<ProgressScopeCreatedEventArgs>? ScopeCreated;

    event EventHandler<StatusChangedEventArgs>? ScopeStatusChanged;

    event EventHandler<ProgressUpdatedEventArgs>? ScopeProgressUpdated;

    IReadOnlyList<ProgressScope> GetRootScopes();
}
