/*
 * Reads, writes and clears encryption key strings in secure storage, either for a whole stack or
 * for one environment of a stack. Every public method first builds a storage key from the stack's
 * Id (and the environment's Id, for the per-environment variants), then makes one call on the
 * injected ISecureStorage. As a StackDeleted handler, it clears only the stack-level key;
 * per-environment keys are cleared only by an explicit call to
 * ClearEncryptionKeyForEnvironmentAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using CyneRex.Core.SecureStorage;
using CyneRex.Processes.Stack.Stacks.Messages;
using CyneRex.Stacks.Data.Models;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services;

/// <summary>
/// Also registered as a StackDeleted handler, so deleting a stack removes its stack-level key
/// without any caller having to clear it.
/// </summary>
internal class EncryptionKeyStorage : IEncryptionKeyStorage, IHandler<StackDeleted>
{
    /// <summary>
    /// All reads, writes and clears go through this store; the class itself keeps no state.
    /// </summary>
    private readonly ISecureStorage mSecureStorage;

    public EncryptionKeyStorage(ISecureStorage secureStorage)
    {
        mSecureStorage = secureStorage;
    }

    public async Task<string> GetEncryptionKeyAsync(CyneRex.Stacks.Data.Models.Stack stack,
        CancellationToken cancellationToken = default)
    {
        // The stack-level key is "CredentialsEncryptionKey_" followed by the stack Id; see
        // GetStorageKey.
        var key = GetStorageKey(stack);
        return await mSecureStorage.GetValueAsync<string>(key, cancellationToken).ConfigureAwait(false);
    }

    public async Task<string> GetEncryptionKeyForEnvironmentAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment,
        CancellationToken cancellationToken = default)
    {
        // The per-environment key extends the stack key, so it stays distinct from the stack-level
        // key and from other environments' keys.
        var key = GetStorageKeyForEnvironment(stack, environment);
        return await mSecureStorage.GetValueAsync<string>(key, cancellationToken).ConfigureAwait(false);
    }

    public async Task SetEncryptionKeyAsync(CyneRex.Stacks.Data.Models.Stack stack, string encryptionKey,
        CancellationToken cancellationToken = default)
    {
        var storageKey = GetStorageKey(stack);
        await mSecureStorage.SetValueAsync<string>(storageKey, encryptionKey, cancellationToken)
            .ConfigureAwait(false);
    }

    public async Task SetEncryptionKeyForEnvironmentAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment,
        string encryptionKey,
        CancellationToken cancellationToken = default)
    {
        var storageKey = GetStorageKeyForEnvironment(stack, environment);
        await mSecureStorage.SetValueAsync<string>(storageKey, encryptionKey, cancellationToken)
            .ConfigureAwait(false);
    }

    public async Task ClearEncryptionKeyAsync(CyneRex.Stacks.Data.Models.Stack stack,
        CancellationToken cancellationToken = default)
    {
        var storageKey = GetStorageKey(stack);
        await mSecureStorage.ClearValueAsync(storageKey, cancellationToken).ConfigureAwait(false);
    }

    public async Task ClearEncryptionKeyForEnvironmentAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment,
        CancellationToken cancellationToken = default)
    {
        var storageKey = GetStorageKeyForEnvironment(stack, environment);
        await mSecureStorage.ClearValueAsync(storageKey, cancellationToken).ConfigureAwait(false);
    }

    public async Task HandleAsync(StackDeleted message,
        CancellationToken cancellationToken = default)
    {
        // Only the stack-level key is cleared here.
        await ClearEncryptionKeyAsync(message.DeletedStack, cancellationToken).ConfigureAwait(false);
    }

    private static string GetStorageKey(CyneRex.Stacks.Data.Models.Stack stack)
    {
        // For a stack whose Id renders as 7 this yields "CredentialsEncryptionKey_7".
        return $"CredentialsEncryptionKey_{stack.Id}";
    }

    private static string GetStorageKeyForEnvironment(CyneRex.Stacks.Data.Models.Stack stack, Environment environment)
    {
        var stackStorageKey = GetStorageKey(stack);
        // For stack Id 7 and environment Id 3 this yields "CredentialsEncryptionKey_7_3".
        return $"{stackStorageKey}_{environment.Id}";
    }
}
