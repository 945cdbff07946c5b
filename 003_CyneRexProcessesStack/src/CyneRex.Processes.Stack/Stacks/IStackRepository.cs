/*
 * Declares storage of stacks, environment states and environment snapshots, addressed by stack
 * name and environment ID. Stacks are read, listed, checked for existence, created, written,
 * modified and deleted. Environment states are read or created on demand, written, modified, or
 * deleted when present. Snapshots are created from an environment and a head commit hash, listed
 * for an environment or for one git branch, read by number, and deleted in batches. Each Modify
 * method takes a callback that changes the stack or state, and returns the changed object.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Stacks.Data.Models;
using Models = CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Stacks
{
    public interface IStackRepository
    {
        Task<Models.Stack?> ReadStackAsync(string stackName, CancellationToken cancellationToken = default);
        Task<IEnumerable<Models.Stack>> ListStacksAsync(CancellationToken cancellationToken = default);
        Task<bool> GetStackExistsAsync(string stackName, CancellationToken cancellationToken = default);
        Task CreateNewStackAsync(string stackName, CancellationToken cancellationToken = default);
        Task WriteStackAsync(Models.Stack stack, CancellationToken cancellationToken = default);
        Task<Models.Stack> ModifyStackAsync(string stackName, Action<Models.Stack> modifyStack, CancellationToken cancellationToken = default);
        /// <summary>
        /// Asynchronous overload of ModifyStackAsync, for changes that must themselves await.
        /// </summary>
        Task<Models.Stack> ModifyStackAsync(string stackName, Func<Models.Stack, Task> modifyStackAsync, CancellationToken cancellationToken = default);
        Task DeleteStackAsync(string stackName, CancellationToken cancellationToken = default);

        Task DeleteEnvironmentStateIfExistsAsync(Guid environmentId, CancellationToken cancellationToken = default);
        Task<EnvironmentState> ReadOrCreateEnvironmentStateAsync(Guid environmentId, CancellationToken cancellationToken = default);
        Task WriteEnvironmentStateAsync(EnvironmentState environmentState, CancellationToken cancellationToken = default);
        Task<EnvironmentState> ModifyEnvironmentStateAsync(Guid environmentId, Action<EnvironmentState> modifyState, CancellationToken cancellationToken = default);

        Task<EnvironmentSnapshot> CreateEnvironmentSnapshotAsync(Models.Environment environment, string title, string environmentHeadCommitHash, CancellationToken cancellationToken = default);
        Task<IEnumerable<EnvironmentSnapshot>> ListEnvironmentSnapshotsAsync(Guid environmentId, CancellationToken cancellationToken = default);
        Task<IEnumerable<EnvironmentSnapshot>> ListEnvironmentSnapshotsAsync(Guid environmentId, string environmentGitBranchName, CancellationToken cancellationToken = default);
        /// <summary>
        /// Unlike ReadStackAsync, this returns a non-nullable snapshot; it is keyed by environment
        /// ID and snapshot number.
        /// </summary>
        Task<EnvironmentSnapshot> ReadEnvironmentSnapshotAsync(Guid environmentId, ulong number, CancellationToken cancellationToken = default);
        Task DeleteEnvironmentSnapshotsAsync(IEnumerable<EnvironmentSnapshot> snapshotsToDelete, CancellationToken cancellationToken = default);
    }
}
