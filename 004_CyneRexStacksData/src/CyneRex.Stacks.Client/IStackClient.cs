using CyneRex.Stacks.Data.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Stacks.Client
{
    /// <summary>
    /// The stacks, environment states and environment snapshots of one subscription, kept by the stacks service.
    /// </summary>
    public interface IStackClient
    {
        Task<Stack?> ReadStackAsync(string stackName, CancellationToken cancellationToken = default);
        Task<Stack> ReadOrCreateStackAsync(string stackName, CancellationToken cancellationToken = default);
        Task<IEnumerable<Stack>> ListStacksAsync(CancellationToken cancellationToken = default);

        /// <param name="overwriteIfExists">The write replaces the stored version that <paramref name="stack"/> was read as, and fails with
        /// <see cref="StackClientError.ConcurrencyViolation"/> if that version has been replaced since; otherwise the stack is stored as it is.</param>
        Task WriteStackAsync(Stack stack, bool overwriteIfExists, CancellationToken cancellationToken = default);
        Task DeleteStackAsync(Guid stackId, CancellationToken cancellationToken = default);

        Task<EnvironmentState> ReadOrCreateEnvironmentStateAsync(Guid environmentId, CancellationToken cancellationToken = default);
        Task WriteEnvironmentStateAsync(EnvironmentState environmentState, bool overwriteIfExists, CancellationToken cancellationToken = default);
        Task DeleteEnvironmentStateAsync(Guid environmentId, CancellationToken cancellationToken = default);

        Task<EnvironmentSnapshot> CreateEnvironmentSnapshotAsync(Environment environment, string title, string environmentHeadCommitHash, CancellationToken cancellationToken = default);
        Task<IEnumerable<EnvironmentSnapshot>> ListEnvironmentSnapshotsAsync(Guid environmentId, CancellationToken cancellationToken = default);
        Task<IEnumerable<EnvironmentSnapshot>> ListEnvironmentSnapshotsAsync(Guid environmentId, string environmentGitBranchName, CancellationToken cancellationToken = default);
        Task<EnvironmentSnapshot?> ReadEnvironmentSnapshotAsync(Guid environmentId, ulong number, CancellationToken cancellationToken = default);
        Task DeleteEnvironmentSnapshotAsync(EnvironmentSnapshot snapshot, CancellationToken cancellationToken = default);
    }
}
