/*
 * Event arguments for the reporter's three events. Each carries the scope concerned, and listeners
 * read its name, status and progress from that scope when the event arrives.
 */
using System;

namespace CyneRex.ProgressEx;

public class ProgressScopeCreatedEventArgs : EventArgs
{
    public ProgressScopeCreatedEventArgs(ProgressScope newProgressScope) => NewProgressScope = newProgressScope;

    public ProgressScope NewProgressScope { get; }
}

public class StatusChangedEventArgs : EventArgs
{
    public StatusChangedEventArgs(ProgressScope scope) => Scope = scope;

    public ProgressScope Scope { get; }
}

public class ProgressUpdatedEventArgs : EventArgs
{
    public ProgressUpdatedEventArgs(ProgressScope scope) => Scope = scope;

    public ProgressScope Scope { get; }
}
