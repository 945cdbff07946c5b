/*
 * Holds an exclusive lock on a set of named environments of the current stack and unlocks them
 * when disposed. The constructor keeps a snapshot of each environment, keyed by name, and adds a
 * weak reference to itself to a static registry. DisposeAsync sets IsLocked to false on each
 * still-existing environment through the stack accessor, then removes the registry entry. A static
 * SIGTERM handler walks the registry's live leases and unlocks all their environments, blocking
 * until that change completes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CyneRex.Stacks.Data.Models;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services;

public sealed class EnvironmentLease : IAsyncDisposable
{
    /// <summary>
    /// The lambda reads sLeaseReferences only when the signal arrives, so that field being declared
    /// after this one does not matter.
    /// </summary>
    private static readonly PosixSignalRegistration sSigTermRegistration = PosixSignalRegistration.Create(
        PosixSignal.SIGTERM,
        _ =>
        {
            // Weak references whose lease has been garbage collected give null and are filtered
            // out; only live leases are unlocked.
            var leaseManagers = sLeaseReferences.Keys
                    .Select(x =>
                    {
                        x.TryGetTarget(out var target);
                        return target;
                    })
                    .Where(x => x != null)
                    .ToArray()
                ;

            if (!leaseManagers.Any())
            {
                // None of the leases still exist, so there's nothing to do.
                return;
            }

            // The first live lease's accessor is used to unlock the environments of every live
            // lease.
            var stackManager = leaseManagers[0].mCurrentStackAccessor;
            // Distinct makes a name held by more than one lease get unlocked only once.
            var environmentNames = leaseManagers.SelectMany(x => x.EnvironmentNames).Distinct().ToArray();
            stackManager.ModifyCurrentStackAsync(stack =>
                {
                    foreach (var environmentName in environmentNames)
                    {
                        var environment = stack.GetEnvironmentByName(environmentName, false);
                        // Environments deleted since the lease was taken come back as null and are
                        // skipped.
                        if (environment != null)
                        {
                            environment.IsLocked = false;
                        }
                    }
                })
                .Wait()
                ;
        }
    );

    /// <summary>
    /// Used as a concurrent set: the values are always null. WeakReference keys compare by
    /// instance, which is why each lease keeps the exact reference it registered.
    /// </summary>
    private static readonly ConcurrentDictionary<WeakReference<EnvironmentLease>, object?> sLeaseReferences
        = new ConcurrentDictionary<WeakReference<EnvironmentLease>, object?>();

    private readonly ILogger mLogger;
    private readonly ICurrentStackAccessor mCurrentStackAccessor;
    /// <summary>
    /// The same instance that was added to sLeaseReferences; Unregister needs it to find the entry.
    /// </summary>
    private readonly WeakReference<EnvironmentLease> mWeakSelfReference;

    /// <summary>
    /// Set before any awaited work, so a second DisposeAsync call does nothing.
    /// </summary>
    private bool mIsDisposed;

    public EnvironmentLease(ILogger<EnvironmentLease> logger, ICurrentStackAccessor currentStackAccessor,
        IEnumerable<Environment> environmentSnapshots)
    {
        mLogger = logger;
        mCurrentStackAccessor = currentStackAccessor;

        // Keyed by Name; ToDictionary throws if two snapshots share a name.
        EnvironmentSnapshots = environmentSnapshots.ToDictionary(x => x.Name);
        mWeakSelfReference = Register(this);
    }

    public IDictionary<string, Environment> EnvironmentSnapshots { get; }
    public IEnumerable<string> EnvironmentNames => EnvironmentSnapshots.Keys;

    public async ValueTask DisposeAsync()
    {
        if (!mIsDisposed)
        {
            mIsDisposed = true;

            mLogger.LogDebug("Environment lease was disposed. Releasing exclusive lease on environments " +
                             EnvironmentNamesString + ".");

            // Failures while unlocking are only logged, so Unregister below still runs and
            // disposal itself does not throw.
            try
            {
                await mCurrentStackAccessor.ModifyCurrentStackAsync(stack =>
                    {
                        foreach (var environmentName in EnvironmentNames)
                        {
                            var environment = stack.GetEnvironmentByName(environmentName, false);
                            if (environment != null)
                            {
                                environment.IsLocked = false;
                            }
                            else
                            {
                                mLogger.LogDebug("There is no exclusive lease to release on environment '" +
                                                 environmentName +
                                                 "' because the environment no longer exists.");
                            }
                        }
                    })
                    .ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                mLogger.LogWarning(ex, "Error while releasing exclusive lease on environments " +
                                       EnvironmentNamesString + ".");
            }

            // Reached once per lease because of mIsDisposed, so the entry is always still present
            // and Unregister does not throw here.
            Unregister(mWeakSelfReference);
        }
    }

    private static WeakReference<EnvironmentLease> Register(EnvironmentLease lease)
    {
        var weakReference = new WeakReference<EnvironmentLease>(lease);
        sLeaseReferences.TryAdd(weakReference, null);
        return weakReference;
    }

    private static void Unregister(WeakReference<EnvironmentLease> leaseReference)
    {
        // Throws when the reference was never added or was already removed.
        if (!sLeaseReferences.TryRemove(leaseReference, out _))
        {
            throw new InvalidOperationException("The specified lease reference is not registered.");
        }
    }

    private string EnvironmentNamesString => string.Join(", ", EnvironmentNames.Select(x => $"'{x}'"));
}
