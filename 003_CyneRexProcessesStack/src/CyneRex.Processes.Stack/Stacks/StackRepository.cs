/*
 * Wraps a stack client with logging, per-key serialization and retry rules to read, create, modify
 * and delete stacks, environment states and environment snapshots. Every operation first obtains
 * the client from the provider, then either calls it directly or runs the call through a cached
 * Polly policy. The cached policies keep at most one operation running at a time for the same
 * stack name or environment ID, and they retry on concurrency violations from the store. Most
 * methods let the caller's own cancellation pass through unchanged and wrap any other failure in
 * an exception whose message names the item. Stack deletion also clears environment states,
 * notifies two groups of handlers and resets the default stack selection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Stacks.Messages;
using CyneRex.Stacks.Client;
using CyneRex.Stacks.Data.Models;
using Polly;
using Polly.Contrib.WaitAndRetry;
using Polly.Wrap;
using Models = CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Stacks
{
    /// <summary>
    /// Repository over the stack store that serializes writes for the same key within this instance
    /// and retries optimistic-concurrency failures.
    /// </summary>
    internal class StackRepository : IStackRepository
    {
        private readonly IStackClientProvider mStackClientProvider;
        private readonly IDefaultStackManager mDefaultStackManager;
        private readonly IEnumerable<IHandler<StackDeleting>> mStackDeletingHandlers;
        private readonly IEnumerable<IHandler<StackDeleted>> mStackDeletedHandlers;
        /// <summary>
        /// One retry policy shared by all three bulkhead caches, so every cached policy retries
        /// concurrency violations in the same way.
        /// </summary>
        private readonly IAsyncPolicy mRetryOnConcurrencyViolationPolicy;
        /// <summary>
        /// Cached policies keyed by stack name, with one retry-plus-bulkhead wrap per name. Entries
        /// are added by the helper methods but never removed here, so each name keeps its policy
        /// for as long as this repository lives.
        /// </summary>
        private readonly ConcurrentDictionary<string, IAsyncPolicy> mStackBulkheads;
        /// <summary>
        /// Cached policies keyed by environment ID, used for environment state reads and writes.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, IAsyncPolicy> mEnvironmentStateBulkheads;
        /// <summary>
        /// Cached policies keyed by environment ID, used only when creating snapshots; they are
        /// kept apart from the state cache so that snapshot creation does not queue behind state
        /// changes.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, IAsyncPolicy> mEnvironmentSnapshotsBulkheads;
        private readonly ILogger mLogger;

        public StackRepository(
            IStackClientProvider stackClientProvider,
            IDefaultStackManager defaultStackManager,
            IEnumerable<IHandler<StackDeleting>> stackDeletingHandlers,
            IEnumerable<IHandler<StackDeleted>> stackDeletedHandlers,
            ILogger<StackRepository> logger)
        {
            mStackClientProvider = stackClientProvider;
            mDefaultStackManager = defaultStackManager;
            mStackDeletingHandlers = stackDeletingHandlers;
            mStackDeletedHandlers = stackDeletedHandlers;
            mLogger = logger;

            // Retries only a StackClientException whose Error is ConcurrencyViolation, at most
            // three times after the first attempt, with randomized decorrelated-jitter delays
            // centred on 100 ms. Any other exception passes through on the first failure.
            mRetryOnConcurrencyViolationPolicy =
                Policy
                    .Handle<StackClientException>(ex => ex.Error == StackClientError.ConcurrencyViolation)
                    .WaitAndRetryAsync(
                        Backoff.DecorrelatedJitterBackoffV2(
                            TimeSpan.FromMilliseconds(100),
                            retryCount: 3));

            mStackBulkheads = new ConcurrentDictionary<string, IAsyncPolicy>();
            mEnvironmentStateBulkheads = new ConcurrentDictionary<Guid, IAsyncPolicy>();
            mEnvironmentSnapshotsBulkheads = new ConcurrentDictionary<Guid, IAsyncPolicy>();
        }

        #region Stacks

        /// <summary>
        /// Returns null rather than throwing when the stack is missing; this read skips the
        /// bulkhead, so it can run while a write to the same stack is in progress.
        /// </summary>
        public async Task<Models.Stack?> ReadStackAsync(string stackName, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Getting stack '{stackName}'.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var stack = await stackClient.ReadStackAsync(stackName, cancellationToken).ConfigureAwait(false);
            if (stack != null)
                mLogger.LogDebug($"Stack '{stackName}' was retrieved from store.");
            else
                mLogger.LogDebug($"Stack '{stackName}' does not exist.");
            return stack;
        }

        /// <summary>
        /// The Count() call enumerates the client's result once to log it, and the same sequence is
        /// then returned to the caller.
        /// </summary>
        public async Task<IEnumerable<Models.Stack>> ListStacksAsync(CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Listing stacks.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var stacks = await stackClient.ListStacksAsync(cancellationToken).ConfigureAwait(false);

            mLogger.LogDebug($"{stacks.Count()} stacks found.");

            return stacks;
        }

        /// <summary>
        /// Does the same read as ReadStackAsync and reduces the result to whether it is non-null.
        /// </summary>
        public async Task<bool> GetStackExistsAsync(string stackName, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Checking if stack '{stackName}' exists.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var stack = await stackClient.ReadStackAsync(stackName, cancellationToken).ConfigureAwait(false);
            if (stack != null)
            {
                mLogger.LogDebug($"Stack '{stackName}' exists.");
                return true;
            }
            else
            {
                mLogger.LogDebug($"Stack '{stackName}' does not exist.");
                return false;
            }
        }

        /// <summary>
        /// Throws when the name is already taken, instead of returning the existing stack.
        /// </summary>
        public async Task CreateNewStackAsync(string stackName, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Creating new stack '{stackName}'.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);

            // The existence check and the creation run inside the same per-name bulkhead. Two
            // concurrent creates of one name in this process are therefore serialized, and the
            // second one sees the first one's stack and throws. A concurrency violation reruns
            // both steps.
            await GetStackBulkheadPolicy(stackName).ExecuteAsync(async () =>
            {
                var existingStack = await stackClient.ReadStackAsync(stackName, cancellationToken).ConfigureAwait(false);
                if (existingStack != null)
                    throw new Exception($"Cannot create new stack '{stackName}' because it already exists.");

                await stackClient.ReadOrCreateStackAsync(stackName, cancellationToken).ConfigureAwait(false);

                mLogger.LogDebug($"Successfully created new stack '{stackName}'.");
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Stores a stack that must not already exist, because overwriteIfExists is false.
        /// </summary>
        public async Task WriteStackAsync(Models.Stack stack, CancellationToken cancellationToken = default)
        {
            if (stack == null) throw new ArgumentNullException(nameof(stack));

            mLogger.LogDebug($"Writing stack '{stack.Name}'.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            // Uses the same per-name policy as Create and Modify, so this write waits for any
            // in-flight change to the same stack in this process.
            var policy = GetStackBulkheadPolicy(stack.Name);

            try
            {
                await policy.ExecuteAsync(async () =>
                {
                    await stackClient.WriteStackAsync(stack, overwriteIfExists: false, cancellationToken).ConfigureAwait(false);
                }).ConfigureAwait(false);
            }
            catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Exception($"Error while writing stack '{stack.Name}'.", ex);
            }
        }

        /// <summary>
        /// Adapts a synchronous modifier to the asynchronous overload by returning an already
        /// completed task after the modifier has run.
        /// </summary>
        public async Task<Models.Stack> ModifyStackAsync(string stackName, Action<Models.Stack> modifyStack, CancellationToken cancellationToken = default)
        {
            return await ModifyStackAsync(stackName, stack =>
            {
                modifyStack(stack);
                return Task.CompletedTask;
            }, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Performs a read-modify-write under the per-name bulkhead. If the write fails with a
        /// concurrency violation, the retry policy reruns the whole lambda. The modifier may
        /// therefore run up to four times, each time on a freshly read stack, so it must not rely
        /// on side effects from an earlier call.
        /// </summary>
        public async Task<Models.Stack> ModifyStackAsync(string stackName, Func<Models.Stack, Task> modifyStackAsync, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Modifying stack '{stackName}'.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var policy = GetStackBulkheadPolicy(stackName);

            try
            {
                // The overload that takes a token passes cancellationToken to Polly, which hands
                // it back as c for the client calls.
                return await policy.ExecuteAsync(async c =>
                {
                    // Read stack.
                    mLogger.LogDebug($"Reading stack '{stackName}'.");
                    // ReadOrCreate means modifying a stack that was never created still yields a
                    // stack object to work on.
                    var stack = await stackClient.ReadOrCreateStackAsync(stackName, c).ConfigureAwait(false);

                    // Apply modifications.
                    await modifyStackAsync(stack).ConfigureAwait(false);

                    // Write modified stack.
                    mLogger.LogDebug($"Writing modified stack '{stackName}'.");
                    // overwriteIfExists is true here because the stack was just read or created
                    // and is being replaced.
                    await stackClient.WriteStackAsync(stack, overwriteIfExists: true, c).ConfigureAwait(false);

                    return stack;
                }, cancellationToken).ConfigureAwait(false);
            }
            catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Exception($"Error while modifying stack '{stackName}'.", ex);
            }
        }

        /// <summary>
        /// Order of work: check the stack exists, delete the state of each of its environments, run
        /// the deleting handlers, delete the stack in the store, run the deleted handlers, then fix
        /// up the default stack. Only the deleting handlers run before the stack is removed.
        /// </summary>
        public async Task DeleteStackAsync(string stackName, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Deleting stack '{stackName}'.");

            // The default name lookup starts before the other steps but is only awaited at the
            // end, so it overlaps with the delete work.
            var defaultStackNameTask = mDefaultStackManager.GetDefaultStackNameAsync(cancellationToken);

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);

            var stackToDelete = await stackClient.ReadStackAsync(stackName, cancellationToken).ConfigureAwait(false);

            if (stackToDelete == null)
                throw new Exception($"Cannot delete stack '{stackName}' because it does not exist.");

            // This is the last point where cancellation is honoured, because the later calls in
            // this method are made without the token.
            cancellationToken.ThrowIfCancellationRequested();

            // Delete all state of environments.
            await Task.WhenAll(stackToDelete.Environments
                .Select(async environment =>
                {
                    try
                    {
                        await DeleteEnvironmentStateIfExistsAsync(environment.Id).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        mLogger.LogWarning(ex, $"Could not delete environemnt state for environment '{environment.Id}'");
                    }
                })).ConfigureAwait(false);

            await mStackDeletingHandlers.HandleAsync(new(stackToDelete)).ConfigureAwait(false);

            // Deletion goes by Id, which was taken from the stack read above.
            await stackClient.DeleteStackAsync(stackToDelete.Id).ConfigureAwait(false);

            await mStackDeletedHandlers.HandleAsync(new(stackToDelete)).ConfigureAwait(false);

            // Update the default stack.
            var defaultStackName = await defaultStackNameTask.ConfigureAwait(false);
            // A null default name means no default is selected, so there is nothing to clear.
            if (defaultStackName != null)
            {
                var defaultStack = await stackClient.ReadStackAsync(defaultStackName).ConfigureAwait(false);

                // The default is cleared when its name no longer resolves to a stack or resolves
                // to the stack just deleted. For example, if the default is 'prod' and 'prod' is
                // deleted, the re-read returns null and the selection is reset. The same happens
                // if the default name points at some other stack that is already missing.
                if (defaultStack == null || defaultStack.Id == stackToDelete.Id)
                {
                    mLogger.LogDebug($"Stack '{stackName}' was the default stack; clearing default selection.");
                    await mDefaultStackManager.SetDefaultStackNameAsync(stackName: null).ConfigureAwait(false);
                }
            }

            mLogger.LogDebug($"Successfully deleted stack '{stackName}'.");
        }

        #endregion
        #region Environment State

        /// <summary>
        /// Makes a missing state a no-op: EnvironmentStateNotFound is logged and ignored. This call
        /// does not go through the environment state bulkhead.
        /// </summary>
        public async Task DeleteEnvironmentStateIfExistsAsync(Guid environmentId, CancellationToken cancellationToken = default)
        {
            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);

            try
            {
                mLogger.LogDebug($"Deleting state for environment ID {environmentId}." );
                await stackClient.DeleteEnvironmentStateAsync(environmentId, cancellationToken).ConfigureAwait(false);
            }
            catch (StackClientException ex) when (ex.Error == StackClientError.EnvironmentStateNotFound)
            {
                mLogger.LogDebug($"No state for environment ID {environmentId} exists to delete.");
            }
            catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped without the environment ID in the message; the ID
                // appears only in the debug log above.
                throw new Exception($"Error while deleting environment state.", ex);
            }
        }

        /// <summary>
        /// Runs through the environment state bulkhead, so a read waits behind any queued modify
        /// for the same environment and sees its result. Exceptions are not wrapped here.
        /// </summary>
        public async Task<EnvironmentState> ReadOrCreateEnvironmentStateAsync(Guid environmentId, CancellationToken cancellationToken = default)
        {
            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var policy = GetEnvironmentStateBulkheadPolicy(environmentId);

            mLogger.LogDebug($"Reading state for environment ID {environmentId}.");

            return await policy.ExecuteAsync(async () =>
            {
                return await stackClient.ReadOrCreateEnvironmentStateAsync(environmentId, cancellationToken).ConfigureAwait(false);
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Stores a state that must not already exist, because overwriteIfExists is false. It
        /// shares the per-environment policy with Modify.
        /// </summary>
        public async Task WriteEnvironmentStateAsync(EnvironmentState environmentState, CancellationToken cancellationToken = default)
        {
            if (environmentState == null) throw new ArgumentNullException(nameof(environmentState));

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var policy = GetEnvironmentStateBulkheadPolicy(environmentState.EnvironmentId);

            try
            {
                mLogger.LogDebug($"Writing state for environment ID {environmentState.EnvironmentId}.");

                await policy.ExecuteAsync(async () =>
                {
                    // Write environment state.

                    await stackClient.WriteEnvironmentStateAsync(environmentState, overwriteIfExists: false, cancellationToken).ConfigureAwait(false);
                }).ConfigureAwait(false);
            }
            catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Exception($"Error while writing state for environment ID {environmentState.EnvironmentId}.", ex);
            }
        }

        /// <summary>
        /// Same read-modify-write and retry pattern as ModifyStackAsync, but with a synchronous
        /// modifier. A concurrency violation on the write reruns the read and modifyState, up to
        /// four attempts in total.
        /// </summary>
        public async Task<EnvironmentState> ModifyEnvironmentStateAsync(Guid environmentId, Action<EnvironmentState> modifyState, CancellationToken cancellationToken = default)
        {
            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var policy = GetEnvironmentStateBulkheadPolicy(environmentId);

            try
            {
                return await policy.ExecuteAsync(async c =>
                {
                    // Read environment state.
                    mLogger.LogDebug($"Reading state for environment ID {environmentId}.");
                    var environmentState = await stackClient.ReadOrCreateEnvironmentStateAsync(environmentId, c).ConfigureAwait(false);

                    // Apply modifications.
                    modifyState(environmentState);

                    // Write environment state.
                    mLogger.LogDebug($"Writing modified state for environment ID {environmentId}.");
                    await stackClient.WriteEnvironmentStateAsync(environmentState, overwriteIfExists: true, c).ConfigureAwait(false);

                    return environmentState;
                }, cancellationToken).ConfigureAwait(false);
            }
            catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Exception($"Error while modifying state for environment ID {environmentId}.", ex);
            }
        }

        #endregion
        #region Environment Snapshots

        /// <summary>
        /// A new policy is built on each call. The outer layer retries Conflict errors, and the
        /// inner layer is the cached snapshot policy, which itself retries concurrency violations
        /// before entering the bulkhead. The nesting is therefore conflict retry, concurrency
        /// retry, bulkhead, then the client call, and each conflict attempt gets its own up to four
        /// concurrency attempts.
        /// </summary>
        public async Task<EnvironmentSnapshot> CreateEnvironmentSnapshotAsync(Models.Environment environment, string title, string environmentHeadCommitHash, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Creating environment snapshot '{title}' for environment with ID '{environment.Id}'. {nameof(environmentHeadCommitHash)}: '{environmentHeadCommitHash}';");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            // fastFirst makes the first conflict retry happen with no delay. The next two use
            // jittered delays centred on 20 ms, with a warning logged before each retry.
            var policy = Policy.WrapAsync(
                Policy
                    .Handle<StackClientException>(ex => ex.Error == StackClientError.Conflict)
                    .WaitAndRetryAsync(
                        Backoff.DecorrelatedJitterBackoffV2(
                            TimeSpan.FromMilliseconds(20),
                            retryCount: 3,
                            fastFirst: true),
                        onRetry: (ex, delay, count, context) =>
                        {
                            mLogger.LogWarning(ex, $"Conflict error while creating environment snapshot for environment with ID '{environment.Id}'; retrying #{count}, delay {delay}.");
                        }),
                GetEnvironmentSnapshotsBulkheadPolicy(environment.Id));

            try
            {
                // The environment object is passed to the client as given. Only its Id is used
                // here for the bulkhead key and the messages.
                return await policy.ExecuteAsync(async c =>
                {
                    return await stackClient.CreateEnvironmentSnapshotAsync(environment, title, environmentHeadCommitHash, c).ConfigureAwait(false);
                }, cancellationToken).ConfigureAwait(false);
            }
            catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Exception($"Error while creating environment snapshot for environment with ID '{environment.Id}'.", ex);
            }
        }

        /// <summary>
        /// Unfiltered listing that calls the client directly, with no policy, and enumerates the
        /// result once for the log count.
        /// </summary>
        public async Task<IEnumerable<EnvironmentSnapshot>> ListEnvironmentSnapshotsAsync(Guid environmentId, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Listing environment snapshots for environment with ID '{environmentId}'.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var snapshots = await stackClient.ListEnvironmentSnapshotsAsync(environmentId, cancellationToken).ConfigureAwait(false);

            mLogger.LogDebug($"{snapshots.Count()} environment snapshots found.");

            return snapshots;
        }

        /// <summary>
        /// Same as the overload above, but the client filters by Git branch name.
        /// </summary>
        public async Task<IEnumerable<EnvironmentSnapshot>> ListEnvironmentSnapshotsAsync(Guid environmentId, string environmentGitBranchName, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Listing environment snapshots for environment with ID '{environmentId}' with Git branch '{environmentGitBranchName}'.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var snapshots = await stackClient.ListEnvironmentSnapshotsAsync(environmentId, environmentGitBranchName, cancellationToken).ConfigureAwait(false);

            mLogger.LogDebug($"{snapshots.Count()} environment snapshots found.");

            return snapshots;
        }

        /// <summary>
        /// The client's result is returned as is, including null when the numbered snapshot does
        /// not exist; only the log line differs.
        /// </summary>
        public async Task<EnvironmentSnapshot> ReadEnvironmentSnapshotAsync(Guid environmentId, ulong number, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Getting environment snapshot '{number}' for environment ID '{environmentId}'.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);
            var snapshot = await stackClient.ReadEnvironmentSnapshotAsync(environmentId, number, cancellationToken).ConfigureAwait(false);
            if (snapshot != null)
                mLogger.LogDebug($"Environment snapshot '{number}' for environment ID '{environmentId}' was retrieved from store.");
            else
                mLogger.LogDebug($"Environment snapshot '{number}' for environment ID '{environmentId}' does not exist.");
            return snapshot;
        }

        /// <summary>
        /// snapshotsToDelete is enumerated three times: for the first count, for starting the
        /// deletions and for the final count. It should be a sequence that gives the same items on
        /// each pass. An empty sequence logs zero twice and deletes nothing.
        /// </summary>
        public async Task DeleteEnvironmentSnapshotsAsync(IEnumerable<EnvironmentSnapshot> snapshotsToDelete, CancellationToken cancellationToken = default)
        {
            mLogger.LogDebug($"Deleting {snapshotsToDelete.Count()} environment snapshots.");

            var stackClient = await mStackClientProvider.GetOrCreateStackClientAsync(cancellationToken).ConfigureAwait(false);

            // Delete all snapshots.
            await Task.WhenAll(snapshotsToDelete
                .Select(snapshot => Task.Run(async () =>
                {
                    try
                    {
                        mLogger.LogDebug($"Deleting environment snapshot number '{snapshot.Number}' for environment ID '{snapshot.EnvironmentId}'.");
                        await stackClient.DeleteEnvironmentSnapshotAsync(snapshot, cancellationToken).ConfigureAwait(false);
                    }
                    catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($"Error while deleting environment snapshot number '{snapshot.Number}' for environment ID '{snapshot.EnvironmentId}'.", ex);
                    }
                })));

            mLogger.LogDebug($"Deleted {snapshotsToDelete.Count()} environment snapshots.");
        }

        #endregion
        #region Helper methods

        /// <summary>
        /// GetOrAdd may run the factory more than once under contention, but only one policy is
        /// stored and returned for each name. Retry sits outside the bulkhead, so each retry queues
        /// again.
        /// </summary>
        private IAsyncPolicy GetStackBulkheadPolicy(string stackName)
        {
            // One slot and up to 100 waiting calls per key; a call arriving when 100 are already
            // waiting is rejected by the bulkhead. The stack name is lowercased only in the policy
            // key label, while the dictionary still looks up the name exactly as given.
            return mStackBulkheads.GetOrAdd(stackName, key => Policy.WrapAsync(
                mRetryOnConcurrencyViolationPolicy,
                Policy.BulkheadAsync(
                        maxParallelization: 1,
                        maxQueuingActions: 100)
                    .WithPolicyKey($"ModifyStack-{key.ToLowerInvariant()}")));
        }

        /// <summary>
        /// Same shape as the stack bulkhead, keyed by environment ID and shared by environment
        /// state reads, writes and modifications.
        /// </summary>
        private IAsyncPolicy GetEnvironmentStateBulkheadPolicy(Guid environmentId)
        {
            return mEnvironmentStateBulkheads.GetOrAdd(environmentId, key => Policy.WrapAsync(
                mRetryOnConcurrencyViolationPolicy,
                Policy.BulkheadAsync(
                        maxParallelization: 1,
                        maxQueuingActions: 100)
                    .WithPolicyKey($"ModifyEnvironmentState-{key}")));
        }

        /// <summary>
        /// Same shape again, keyed by environment ID but stored separately from the state policies.
        /// It is used only inside CreateEnvironmentSnapshotAsync, under that method's conflict
        /// retry.
        /// </summary>
        private IAsyncPolicy GetEnvironmentSnapshotsBulkheadPolicy(Guid environmentId)
        {
            return mEnvironmentSnapshotsBulkheads.GetOrAdd(environmentId, key => Policy.WrapAsync(
                mRetryOnConcurrencyViolationPolicy,
                Policy.BulkheadAsync(
                        maxParallelization: 1,
                        maxQueuingActions: 100)
                    .WithPolicyKey($"ModifyEnvironmentSnapshots-{key}")));
        }

        #endregion
    }
}
