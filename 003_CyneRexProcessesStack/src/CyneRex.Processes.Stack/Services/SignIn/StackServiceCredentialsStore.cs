/*
 * Reads, saves and clears Salesforce credentials kept encrypted on the stack record, either per
 * environment or as the stack's base pair. Reads decrypt with a key from the encryption key
 * accessor and, when falling back to the base pair, derive the environment's username from the
 * base username. Saves encrypt and write through the stack repository, and clears set the fields
 * to null; a null environment in either targets the stack's base pair.
 */
using CyneRex.Core.Cryptography;
using CyneRex.Core.OrgAccess;
using CyneRex.Processes.Stack.Stacks;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Stacks.Data.Models;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services.SignIn;

public class StackServiceCredentialsStore : ICredentialsStore
{
	private readonly IStackRepository mStackRepository;
	private readonly IEncryptionKeyAccessor mEncryptionKeyAccessor;
	private readonly ICryptographyService mCryptographyServices;

    public StackServiceCredentialsStore(IStackRepository stackRepository, IEncryptionKeyAccessor encryptionKeyAccessor, ICryptographyService cryptographyServices)
    {
        mStackRepository = stackRepository;
        mEncryptionKeyAccessor = encryptionKeyAccessor;
        mCryptographyServices = cryptographyServices;
    }

    public async Task<SfdcCredentials?> GetCredentialsAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, bool allowInferFromBase, CancellationToken cancellationToken = default)
    {
        // Set when the base pair is used; it makes the key lookup pass a null environment and
        // triggers username derivation after decryption.
        var usernameIsBase = false;

		SfdcCredentials? encryptedCredentials;
        // The environment's own username wins even when allowInferFromBase is true; its password
        // is taken along with it, even when empty.
        if (!string.IsNullOrEmpty(environment.SfdcUsername))
        {
            encryptedCredentials = new SfdcCredentials(environment.SfdcUsername!, environment.SfdcPassword!);
        }
        else if (allowInferFromBase && !string.IsNullOrEmpty(stack.SfdcBaseUsername))
        {
            encryptedCredentials = new SfdcCredentials(stack.SfdcBaseUsername!, stack.SfdcPassword!);
            usernameIsBase = true;
        }
        else
        {
			// Null lets a caller move on to its next store or pass.
			return null;
		}

        // Base credentials use the key looked up with a null environment, the same lookup
        // SaveCredentialsAsync makes when it writes the base pair for a null environment.
        var encryptionKey = await mEncryptionKeyAccessor.GetEncryptionKeyAsync(stack, usernameIsBase ? null : environment, cancellationToken).ConfigureAwait(false);
        var username = mCryptographyServices.Decrypt(encryptedCredentials.Username, encryptionKey);
        // A null or empty password is returned as stored, without decryption, matching
        // SaveCredentialsAsync, which stores such passwords unencrypted.
        var password = string.IsNullOrEmpty(encryptedCredentials.Password)
            ? encryptedCredentials.Password
            : mCryptographyServices.Decrypt(encryptedCredentials.Password!, encryptionKey);

        if (usernameIsBase)
        {
            // Decryption happens first, so the derivation works on the plain base username.
            username = SignInValuesInfer.GetUsernameForEnvironment(username, environment);
        }

        return new SfdcCredentials(username, password);
    }

    public async Task SaveCredentialsAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, SfdcCredentials credentials, CancellationToken cancellationToken = default)
    {
        // Encrypt the credentials, then save it to the stack
        var encryptionKey = await mEncryptionKeyAccessor.GetEncryptionKeyAsync(stack, environment, cancellationToken).ConfigureAwait(false);
        var encryptedUsername = mCryptographyServices.Encrypt(credentials.Username, encryptionKey);
        var encryptedPassword = string.IsNullOrEmpty(credentials.Password) ? credentials.Password : mCryptographyServices.Encrypt(credentials.Password, encryptionKey);
        var encryptedCredentials = new SfdcCredentials(encryptedUsername, encryptedPassword);

        // The lambda's stack parameter is the repository's copy, found by stack.Name, and the
        // environment is found again in it by name; throwIfMissing makes a renamed or removed
        // environment throw instead of silently skipping the save.
        await mStackRepository.ModifyStackAsync(stack.Name, stack =>
        {
            if (environment != null)
            {
                var thisEnvironment = stack.GetEnvironmentByName(environment!.Name, throwIfMissing: true);
                thisEnvironment.SfdcUsername = encryptedCredentials!.Username!;
                thisEnvironment.SfdcPassword = encryptedCredentials!.Password;
            }
            else
            {
                stack.SfdcBaseUsername = encryptedCredentials!.Username!;
                stack.SfdcPassword = encryptedCredentials!.Password;
            }
        }, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Username and password are always cleared together, so GetCredentialsAsync then finds no
    /// username for this level and falls back or returns null.
    /// </summary>
    public async Task ClearCredentialsAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, CancellationToken cancellationToken = default)
    {
        await mStackRepository.ModifyStackAsync(stack.Name, stack =>
        {
            if (environment != null)
            {
                var thisEnvironment = stack.GetEnvironmentByName(environment!.Name, throwIfMissing: true);
                thisEnvironment.SfdcUsername = null;
                thisEnvironment.SfdcPassword = null;
            }
            else
            {
                stack.SfdcBaseUsername = null;
                stack.SfdcPassword = null;
            }
        }, cancellationToken).ConfigureAwait(false);
    }
}
