/*
 * Works out once which stack is current for this instance, then reads and changes that stack and
 * its environments' state through the stack repository. The stack name comes from a lazy, shared
 * lookup that tries three sources in turn: the selected stack name resolver, then the default
 * stack manager, then the select-stack message handlers. Each environment-state operation first
 * reads the current stack and checks that the environment belongs to it, and only then calls the
 * repository. When a stack change fails, the error is wrapped with the stack name, except a
 * cancellation raised by the caller's own token.
 */
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Stacks.Data;
using CyneRex.Stacks.Data.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Data = CyneRex.Stacks.Data;

namespace CyneRex.Processes.Stack.Services;

public class CurrentStackAccessor : ICurrentStackAccessor
{
    readonly ILogger mLogger;
    readonly ISelectedStackNameResolver mSelectedStackNameResolver;
    readonly IStackRepository mStackRepository;
    readonly IDefaultStackManager mDefaultStackManager;
    readonly IEnumerable<IDeliverable.Utils.Core.Handlers.IHandler<SelectStackMessage>> mSelectStackHandlers;

    /// <summary>
    /// Created in the constructor from GetCurrentStackNameAsync, so name resolution runs at most
    /// once per instance and every caller awaits the same result, including a null or empty one.
    /// </summary>
    readonly Nito.AsyncEx.AsyncLazy<string?> mCurrentStackName;

    public CurrentStackAccessor
    (
        ILogger<CurrentStackAccessor> logger,
        ISelectedStackNameResolver selectedStackNameResolver,
        IStackRepository stackRepository,
        IDefaultStackManager defaultStackManager,
        IEnumerable<IDeliverable.Utils.Core.Handlers.IHandler<SelectStackMessage>> selectStackHandlers
    )
    {
        mLogger = logger;
        mSelectedStackNameResolver = selectedStackNameResolver;
        mStackRepository = stackRepository;
        mDefaultStackManager = defaultStackManager;
        mSelectStackHandlers = selectStackHandlers;

        mCurrentStackName = new Nito.AsyncEx.AsyncLazy<string?>(GetCurrentStackNameAsync);
    }

    /// <summary>
    /// throwIfUnset applies only when no name was resolved. A name that resolves but matches no
    /// stored stack always throws.
    /// </summary>
    public async Task<Data.Models.Stack?> ReadCurrentStackAsync(bool throwIfUnset, CancellationToken cancellationToken = default)
    {
        // The first await starts name resolution and later awaits reuse its result. The resolvers
        // are never asked again, so a stack selected after first use is not seen here, and the
        // caller's cancellation token does not reach the lookup.
        var currentStackName = await mCurrentStackName.ConfigureAwait(false);

        if (String.IsNullOrEmpty(currentStackName))
        {
            if (throwIfUnset)
                throw new Exception($"No stack has been selected and no default stack has been set.");
            else
                return null;
        }

        mLogger.LogDebug($"Reading current stack '{currentStackName}'.");

        var myCurrentStack = await mStackRepository.ReadStackAsync(currentStackName, cancellationToken).ConfigureAwait(false);

        if (myCurrentStack is null)
            throw new Exception($"Current stack '{currentStackName}' does not exist.");

        return myCurrentStack;
    }

    /// <summary>
    /// Wraps the synchronous callback in the repository's async callback shape by returning a
    /// completed task. The method returns whatever stack the repository returns.
    /// </summary>
    public async Task<Data.Models.Stack?> ModifyCurrentStackAsync(Action<Data.Models.Stack> modifyStack, CancellationToken cancellationToken = default)
    {
        var currentStackName = await mCurrentStackName.ConfigureAwait(false);

        try
        {
            return await mStackRepository
                .ModifyStackAsync(currentStackName, stack => { modifyStack(stack); return Task.CompletedTask; }, cancellationToken)
                .ConfigureAwait(false);
        }
        catch (OperationCanceledException x) when (x.CancellationToken == cancellationToken)
        {
            // Only a cancellation raised for this call's own token passes through unwrapped. An
            // OperationCanceledException carrying any other token falls into the wrapping catch
            // below.
            throw;
        }
        catch (Exception x)
        {
            throw new Exception($"Error while modifying current stack '{currentStackName}'.", x);
        }
    }

    /// <summary>
    /// Same flow as the synchronous overload, except that the caller's callback is awaited inside
    /// the repository's modification.
    /// </summary>
    public async Task<Data.Models.Stack?> ModifyCurrentStackAsync(Func<Data.Models.Stack, Task> modifyStackAsync, CancellationToken cancellationToken = default)
    {
        var currentStackName = await mCurrentStackName.ConfigureAwait(false);

        try
        {
            return await mStackRepository
                .ModifyStackAsync(currentStackName, async stack => await modifyStackAsync(stack).ConfigureAwait(false), cancellationToken)
                .ConfigureAwait(false);
        }
        catch (OperationCanceledException x) when (x.CancellationToken == cancellationToken)
        {
            throw;
        }
        catch (Exception x)
        {
            throw new Exception($"Error while modifying current stack '{currentStackName}'.", x);
        }
    }

    /// <summary>
    /// Passing throwIfMissing: true means an unknown name throws inside the modify callback, so the
    /// caller receives it wrapped as a stack-modification error.
    /// </summary>
    public async Task UnlockEnvironmentAsync(string environmentName, CancellationToken cancellationToken = default)
    {
        mLogger.LogDebug($"Unlocking environment '{environmentName}'.");

        await ModifyCurrentStackAsync(stack =>
        {
            var environment = stack.GetEnvironmentByName(environmentName, throwIfMissing: true);
            environment.IsLocked = false;
        },
        cancellationToken).ConfigureAwait(false);

        mLogger.LogDebug($"Successfully unlocked environment '{environmentName}'.");
    }

    /// <summary>
    /// Each environment-state method checks membership first: the repository call takes only the
    /// environment id, so the read of the current stack here is what rejects ids that belong to
    /// other stacks.
    /// </summary>
    public async Task<EnvironmentState> ReadOrCreateEnvironmentStateAsync(Guid environmentId, CancellationToken cancellationToken = default)
    {
        await VerifyEnvironmentExistsOnCurrentStackAsync(environmentId, cancellationToken).ConfigureAwait(false);

        return await mStackRepository
            .ReadOrCreateEnvironmentStateAsync(environmentId, cancellationToken)
            .ConfigureAwait(false);
    }

    public async Task<EnvironmentState?> ModifyEnvironmentStateAsync(Guid environmentId, Action<EnvironmentState> modifyState, CancellationToken cancellationToken = default)
    {
        await VerifyEnvironmentExistsOnCurrentStackAsync(environmentId, cancellationToken).ConfigureAwait(false);

        return await mStackRepository
            .ModifyEnvironmentStateAsync(environmentId, modifyState, cancellationToken)
            .ConfigureAwait(false);
    }

    public async Task WriteEnvironmentStateAsync(EnvironmentState environmentState, CancellationToken cancellationToken = default)
    {
        await VerifyEnvironmentExistsOnCurrentStackAsync(environmentState.EnvironmentId, cancellationToken).ConfigureAwait(false);

        await mStackRepository.WriteEnvironmentStateAsync(environmentState, cancellationToken).ConfigureAwait(false);
    }

    public async Task DeleteEnvironmentStateIfExistsAsync(Guid environmentId, CancellationToken cancellationToken = default)
    {
        await VerifyEnvironmentExistsOnCurrentStackAsync(environmentId, cancellationToken).ConfigureAwait(false);

        await mStackRepository
            .DeleteEnvironmentStateIfExistsAsync(environmentId, cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// throwIfUnset: true means the stack is either returned non-null or the call throws, so the
    /// name lookup below can rely on it.
    /// </summary>
    public async Task<EnvironmentSnapshot> CreateEnvironmentSnapshotAsync(string environmentName, string title,
        string environmentHeadCommitHash, CancellationToken cancellationToken = default)
    {
        var stack = await ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);

        var environment = stack.GetEnvironmentByName(environmentName, throwIfMissing: true);

        return await mStackRepository.CreateEnvironmentSnapshotAsync(environment, title,
            environmentHeadCommitHash, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// The first non-empty name wins. The handlers step always returns whatever they left on the
    /// message, possibly null or empty, and ReadCurrentStackAsync then treats that as "unset".
    /// </summary>
    async Task<string?> GetCurrentStackNameAsync()
    {
        mLogger.LogDebug($"Getting current stack name.");

        string? currentStackName;

        // Try to resolve with ISelectedStackNameResolver
        {
            currentStackName = await mSelectedStackNameResolver.ResolveSelectedStackNameAsync().ConfigureAwait(false);

            if (!String.IsNullOrEmpty(currentStackName))
            {
                mLogger.LogDebug($"Current stack name '{currentStackName}' specified by selected stack resolver.");
                return currentStackName;
            }
        }

        // Try to resolve with IDefaultStackManager
        {
            currentStackName = await mDefaultStackManager.GetDefaultStackNameAsync().ConfigureAwait(false);

            if (!String.IsNullOrEmpty(currentStackName))
            {
                mLogger.LogDebug($"Current stack name '{currentStackName}' specified by default stack manager.");
                return currentStackName;
            }
        }

        // Try to resolve with IHandler<SelectStackMessage>
        {
            // The message carries the answer back: handlers fill in SelectedStackName, and it is
            // read once they have all run.
            var message = new SelectStackMessage();

            await mSelectStackHandlers.HandleAsync(message).ConfigureAwait(false);

            currentStackName = message.SelectedStackName;

            mLogger.LogDebug($"Current stack name '{currentStackName}' specified by select stack message handlers.");

            return currentStackName;
        }
    }

    /// <summary>
    /// Matches environments by Id, not name. Reading the stack with throwIfUnset: true also makes
    /// every caller fail when no stack is selected.
    /// </summary>
    async Task VerifyEnvironmentExistsOnCurrentStackAsync(Guid environmentId, CancellationToken cancellationToken)
    {
        var stack = await ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);

        if (!stack.Environments.Any(environment => environment.Id == environmentId))
            throw new Exception($"Environment '{environmentId}' does not exist on stack '{stack.Name} ({stack.Id})'.");
    }
}
