/*
 * Keeps encrypted sign-in credentials for a stack in one local user-data file per service
 * environment and stack. Each file holds per-environment username and password pairs, plus a base
 * pair from which an environment's username can be inferred. Every load-modify-save runs under one
 * per-instance async lock, so overlapping calls on this instance cannot lose each other's edits. A
 * pair saved for an environment is encrypted with that environment's key. The base pair is
 * encrypted with the key fetched for a null environment, and reads must ask for the same key.
 */
using System.Globalization;
using Nito.AsyncEx;
using CyneRex.Cli.UserData;
using CyneRex.Core.Cryptography;
using CyneRex.Core.OrgAccess;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.ServiceEnvironments;
using CyneRex.Stacks.Data.Models;
using Microsoft.Extensions.Options;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Cli.Stacks;

internal class LocalStorageCredentialsStore : ICredentialsStore
{
    /// <summary>
    /// Filled with the service environment name and the stack id, so each stack has its own file
    /// within each service environment.
    /// </summary>
    private const string mFileNameTemplate = "stack_{0}_{1}_credentials.json";
    private readonly ServiceEnvironmentOptions mServiceEnvironmentOptions;
    private readonly IEncryptionKeyAccessor mEncryptionKeyAccessor;
    private readonly ICryptographyService mCryptographyServices;
    /// <summary>
    /// Serializes file access within this instance only. The lock is held until each public method
    /// returns.
    /// </summary>
    private readonly AsyncLock mCacheLock;

    public LocalStorageCredentialsStore(
        IOptions<ServiceEnvironmentOptions> serviceEnvironmentOptions,
        IEncryptionKeyAccessor encryptionKeyAccessor,
        ICryptographyService cryptographyServices)
    {
        mServiceEnvironmentOptions = serviceEnvironmentOptions.Value;
        mEncryptionKeyAccessor = encryptionKeyAccessor;
        mCryptographyServices = cryptographyServices;
        mCacheLock = new AsyncLock();
    }

    /// <summary>
    /// Returns null when neither a per-environment pair nor a usable base pair exists. A
    /// per-environment pair wins over the base pair. The base pair is used only when
    /// allowInferFromBase is true.
    /// </summary>
    public async Task<SfdcCredentials> GetCredentialsAsync(
        Stack stack,
        Environment environment,
        bool allowInferFromBase,
        CancellationToken cancellationToken = default)
    {
        // Formatted with the invariant culture so the file name does not shift with the current
        // culture.
        var fileName = string.Format(CultureInfo.InvariantCulture, mFileNameTemplate, mServiceEnvironmentOptions.ServiceEnvironmentName, stack.Id);

        using var _ = await mCacheLock.LockAsync(cancellationToken);

        SfdcCredentials encryptedCredentials = null;
        var usernameIsBase = false;

        var storedValues = await UserDataAccessor.LoadAsync<StackSignInValues>(fileName).ConfigureAwait(false);
        if (storedValues != null)
        {
            // A stored entry with an empty username counts as missing, so the code falls through
            // to the base pair.
            if (storedValues.EnvironmentValues.TryGetValue(environment.Id, out var environmentValues)
                && !string.IsNullOrEmpty(environmentValues.SfdcUsername))
            {
                // If there are per- environment stored credentials, use those.
                encryptedCredentials = new SfdcCredentials(environmentValues.SfdcUsername, environmentValues.SfdcPassword);
            }

            // The base pair has a single shared password. The environment-specific username is
            // derived from the base username only after decryption.
            if (encryptedCredentials is null
                && allowInferFromBase
                && !string.IsNullOrEmpty(storedValues.SfdcBaseUsername))
            {
                // Otherwise, use the stored base username and infer the username.
                encryptedCredentials = new SfdcCredentials(
                    storedValues.SfdcBaseUsername,
                    storedValues.SfdcPassword);
                usernameIsBase = true;
            }
        }

        if (encryptedCredentials is null)
        {
            return null;
        }

        // The base pair was encrypted with the key for a null environment (see
        // SaveCredentialsAsync), so the same key must be requested here.
        var encryptionKey = await mEncryptionKeyAccessor.GetEncryptionKeyAsync(stack, usernameIsBase ? null : environment, cancellationToken).ConfigureAwait(false);
        var username = mCryptographyServices.Decrypt(encryptedCredentials.Username, encryptionKey);
        // A null or empty password is stored as is, unencrypted, so it is passed through rather
        // than decrypted.
        var password = string.IsNullOrEmpty(encryptedCredentials.Password)
            ? encryptedCredentials.Password
            : mCryptographyServices.Decrypt(encryptedCredentials.Password, encryptionKey);

        // The decrypted base username is turned into this environment's username. The password is
        // not altered.
        if (usernameIsBase)
        {
            username = SignInValuesInfer.GetUsernameForEnvironment(username, environment);
        }

        return new SfdcCredentials(username, password);
    }

    /// <summary>
    /// A null environment writes the base pair used for inference. Otherwise it writes that
    /// environment's own pair.
    /// </summary>
    public async Task SaveCredentialsAsync(
        Stack stack,
        Environment environment,
        SfdcCredentials credentials,
        CancellationToken cancellationToken = default)
    {
        // Encryption happens before the lock is taken; only the file read-modify-write needs
        // serializing.
        var encryptionKey = await mEncryptionKeyAccessor.GetEncryptionKeyAsync(stack, environment, cancellationToken).ConfigureAwait(false);
        var encryptedUsername = mCryptographyServices.Encrypt(credentials.Username, encryptionKey);
        var encryptedPassword = string.IsNullOrEmpty(credentials.Password)
            ? credentials.Password
            : mCryptographyServices.Encrypt(credentials.Password, encryptionKey);
        var encryptedCredentials = new SfdcCredentials(encryptedUsername, encryptedPassword);

        var fileName = string.Format(CultureInfo.InvariantCulture, mFileNameTemplate, mServiceEnvironmentOptions.ServiceEnvironmentName, stack.Id);

        using var _ = await mCacheLock.LockAsync(cancellationToken);

        var storedValues = await UserDataAccessor.LoadAsync<StackSignInValues>(fileName).ConfigureAwait(false);
        // A missing file starts a fresh record, so the first save creates the file.
        storedValues ??= new StackSignInValues();

        // An entry is created on first save for an environment, and an existing entry is
        // overwritten in place.
        if (environment is not null)
        {
            // Save per-environment credentials.
            if (!storedValues.EnvironmentValues.ContainsKey(environment.Id))
            {
                storedValues.EnvironmentValues[environment.Id] = new EnvironmentSignInValues();
            }

            var environmentValues = storedValues.EnvironmentValues[environment.Id];
            environmentValues.SfdcUsername = encryptedCredentials.Username;
            environmentValues.SfdcPassword = encryptedCredentials.Password;
        }
        else
        {
            // Save credentials to use for inference.
            storedValues.SfdcBaseUsername = encryptedCredentials.Username;
            storedValues.SfdcPassword = encryptedCredentials.Password;
        }

        // The whole record is written back, keeping every other environment's entries.
        await UserDataAccessor.SaveAsync(fileName, storedValues).ConfigureAwait(false);
    }

    /// <summary>
    /// Always saves the record, even if nothing was stored. Removing an absent environment is a
    /// no-op, and a null environment clears only the base pair.
    /// </summary>
    public async Task ClearCredentialsAsync(
        Stack stack,
        Environment environment,
        CancellationToken cancellationToken = default)
    {
        var fileName = string.Format(CultureInfo.InvariantCulture, mFileNameTemplate, mServiceEnvironmentOptions.ServiceEnvironmentName, stack.Id);

        using var _ = await mCacheLock.LockAsync(cancellationToken);

        var storedValues = await UserDataAccessor.LoadAsync<StackSignInValues>(fileName).ConfigureAwait(false);
        storedValues ??= new StackSignInValues();

        if (environment is not null)
        {
            // Clear per-environment credentials.
            storedValues.EnvironmentValues.Remove(environment.Id);
        }
        else
        {
            // Clear credentials to use for inference.
            storedValues.SfdcBaseUsername = null;
            storedValues.SfdcPassword = null;
        }

        await UserDataAccessor.SaveAsync(fileName, storedValues).ConfigureAwait(false);
    }
}
