/*
 * Keeps one environment snapshot, an optional lease and a workspace together for a series of
 * operations. Changes to the environment are written through the current-stack accessor while a
 * per-instance async lock is held. Afterwards the snapshot is re-read by name from the stack that
 * call returns. Disposing releases the lease once.
 */
using Nito.AsyncEx;
using CyneRex.Processes.Stack.Services;

namespace CyneRex.Processes.Stack;

/// <summary>
/// Provides a context in which multiple operations can be performed against the
/// same environment and workspace.
/// </summary>
public sealed class EnvironmentContext : IAsyncDisposable
{
    public EnvironmentContext(
        ICurrentStackAccessor currentStackAccessor,
        CyneRex.Stacks.Data.Models.Environment environment,
        EnvironmentLease lease,
        IWorkspace workspace)
    {
        // A null lease is allowed, but a non-null lease must list this environment's name among
        // the environments it covers.
        if (lease is not null && !lease.EnvironmentNames.Contains(environment.Name))
        {
            throw new ArgumentException($"A lease was provided but it does not apply to environment '{environment.Name}'", nameof(lease));
        }

        mCurrentStackAccessor = currentStackAccessor;
        mEnvironmentLock = new();
        Environment = environment ?? throw new ArgumentNullException(nameof(environment), $"{nameof(environment)} is null.");
        Lease = lease;
        Workspace = workspace ?? throw new ArgumentNullException(nameof(workspace), $"{nameof(workspace)} is null.");
    }

    public CyneRex.Stacks.Data.Models.Environment Environment { get; private set; }

    public EnvironmentLease? Lease { get; }

    public IWorkspace Workspace { get; }

    public async Task ModifyEnvironmentAsync(Action<CyneRex.Stacks.Data.Models.Environment> modifyEnvironment, CancellationToken cancellationToken = default)
    {
        // Serializes modifications made through this instance, so one call's write and refresh of
        // Environment cannot interleave with another's.
        using var _ = await mEnvironmentLock.LockAsync(cancellationToken);

        var stack = await mCurrentStackAccessor.ModifyCurrentStackAsync(
            stack =>
            {
                // The environment is looked up by the snapshot's name inside the stack being
                // modified, not taken from the held snapshot.
                var environment = stack.GetEnvironmentByName(Environment.Name, true);
                modifyEnvironment(environment);
            },
            cancellationToken);

        // Replaces the snapshot with the environment from the stack returned after the write, so
        // the property reflects what was written.
        Environment = stack.GetEnvironmentByName(Environment.Name, true);
    }

    public async ValueTask DisposeAsync()
    {
        // A second call returns here, so the lease is disposed at most once.
        if (mIsDisposed)
        {
            return;
        }

        mIsDisposed = true;

        if (Lease is not null)
        {
            await Lease.DisposeAsync().ConfigureAwait(false);
        }
    }

    private bool mIsDisposed;
    private readonly ICurrentStackAccessor mCurrentStackAccessor;
    private readonly AsyncLock mEnvironmentLock;
}
