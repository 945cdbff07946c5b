/*
 * Stores the Git username and password on the current stack's GitSettings and reports itself as
 * the StateStore location. The password is encrypted with a key the encryption key accessor gives
 * for that stack, and it is decrypted on read. The username is stored as given. Reads use
 * ReadCurrentStackAsync without requiring a selected stack. Writes run inside
 * ModifyCurrentStackAsync, so the key lookup, encryption and field updates all happen on the stack
 * instance being modified.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Core.Cryptography;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;

namespace CyneRex.Processes.Org.GitAuthProcesses;

internal class StackServiceGitAuthStore : IGitAuthStore
{
    public StackServiceGitAuthStore(
        ICurrentStackAccessor currentStackAccessor,
        IEncryptionKeyAccessor encryptionKeyAccessor,
        ICryptographyService cryptographyServices,
        ILogger<StackServiceGitAuthStore> logger)
    {
        mCurrentStackAccessor = currentStackAccessor;
        mEncryptionKeyAccessor = encryptionKeyAccessor;
        mCryptographyServices = cryptographyServices;
        mLogger = logger;
    }

    public GitAuthStorageLocation Location => GitAuthStorageLocation.StateStore;

    public async Task<(string Username, string Password)?> GetGitAuthAsync(CancellationToken cancellationToken = default)
    {
        // With no current stack this yields null, and the null-conditional checks below then
        // return null.
        var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: false, cancellationToken: cancellationToken).ConfigureAwait(false);
        // Returns null only when both values are absent. If just one is set, the tuple carries the
        // other as null. For example, username "bot" with no password gives ("bot", null) without
        // fetching a key.
        if (stack?.GitSettings?.Username is null &&
            stack?.GitSettings?.Password is null)
        {
            mLogger.LogDebug("No Git auth values were found in the state store.");
            return null;
        }

        var username = stack.GitSettings.Username;
        var encryptedPassword = stack.GitSettings.Password;
        var decryptedPassword = default(string?);
        if (encryptedPassword is not null)
        {
            // The key is fetched for this specific stack, and only when there is a password to
            // decrypt.
            var encryptionKey = await mEncryptionKeyAccessor.GetEncryptionKeyAsync(stack, cancellationToken: cancellationToken).ConfigureAwait(false);
            decryptedPassword = mCryptographyServices.Decrypt(encryptedPassword, encryptionKey);
        }

        mLogger.LogDebug("Git auth values were found in the stack store.");
        return (username, decryptedPassword);
    }

    public async Task SetGitAuthAsync(string username, string password, CancellationToken cancellationToken = default)
    {
        await mCurrentStackAccessor.ModifyCurrentStackAsync(
                async (stack) =>
                {
                    mLogger.LogInformation($"Updating Git credentials for stack '{stack.Name}'.");
                    var encryptedPassword = default(string?);
                    // A null or empty password is stored as null rather than encrypted, and the
                    // username below gets the same treatment. So calling with ("", "") clears both
                    // fields, and a later read returns null.
                    if (!string.IsNullOrEmpty(password))
                    {
                        var encryptionKey = await mEncryptionKeyAccessor.GetEncryptionKeyAsync(stack, cancellationToken: cancellationToken).ConfigureAwait(false);
                        encryptedPassword = mCryptographyServices.Encrypt(password, encryptionKey);
                    }

                    stack.GitSettings.Username = string.IsNullOrEmpty(username) ? null : username;
                    stack.GitSettings.Password = encryptedPassword;
                },
                cancellationToken)
            .ConfigureAwait(false);
    }

    private readonly ICurrentStackAccessor mCurrentStackAccessor;
    private readonly IEncryptionKeyAccessor mEncryptionKeyAccessor;
    private readonly ICryptographyService mCryptographyServices;
    private readonly ILogger<StackServiceGitAuthStore> mLogger;
}
