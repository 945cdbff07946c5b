/*
 * Reads and changes the current stack and the per-environment state keyed by environment Guid, and
 * creates environment snapshots.
 */
using CyneRex.Stacks.Data.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using Data = CyneRex.Stacks.Data;

namespace CyneRex.Processes.Stack.Services;

public interface ICurrentStackAccessor
{
    Task<Data.Models.Stack?> ReadCurrentStackAsync(bool throwIfUnset, CancellationToken cancellationToken = default);
    /// <summary>
    /// The two overloads take a synchronous or an asynchronous change delegate; both return the
    /// stack, which may be null.
    /// </summary>
    Task<Data.Models.Stack?> ModifyCurrentStackAsync(Action<Data.Models.Stack> modifyStack, CancellationToken cancellationToken = default);
    Task<Data.Models.Stack?> ModifyCurrentStackAsync(Func<Data.Models.Stack, Task> modifyStackAsync, CancellationToken cancellationToken = default);
    Task UnlockEnvironmentAsync(string environmentName, CancellationToken cancellationToken = default);
    /// <summary>
    /// Unlike ModifyEnvironmentStateAsync, whose result is nullable, this returns a state in every
    /// case, creating one when none exists.
    /// </summary>
    Task<EnvironmentState> ReadOrCreateEnvironmentStateAsync(Guid environmentId, CancellationToken cancellationToken = default);
    Task<EnvironmentState?> ModifyEnvironmentStateAsync(Guid environmentId, Action<EnvironmentState> modifyState, CancellationToken cancellationToken = default);
    Task WriteEnvironmentStateAsync(EnvironmentState environmentState, CancellationToken cancellationToken = default);
    Task DeleteEnvironmentStateIfExistsAsync(Guid environmentId, CancellationToken cancellationToken = default);
    /// <summary>
    /// A snapshot is tied to the environment name, a title and the environment's head commit hash.
    /// </summary>
    Task<EnvironmentSnapshot> CreateEnvironmentSnapshotAsync(string environmentName, string title, string environmentHeadCommitHash, CancellationToken cancellationToken = default);
}
