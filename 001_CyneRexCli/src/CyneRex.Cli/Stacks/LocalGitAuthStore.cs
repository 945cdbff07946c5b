/*
 * Keeps the git username and password for the current stack in local secure storage, one entry per
 * stack. The username is stored as given, while the password is encrypted with the stack-level key
 * from the encryption key accessor before saving and decrypted after loading. Both reads and
 * writes first resolve the current stack without throwing, and do nothing when no stack is
 * selected.
 */
using CyneRex.Core.Cryptography;
using CyneRex.Core.SecureStorage;
using CyneRex.Processes.Org.GitAuthProcesses;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using StackData = CyneRex.Stacks.Data.Models.Stack;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;

namespace CyneRex.Cli.Stacks
{
    internal class LocalGitAuthStore : IGitAuthStore
    {
        private readonly ICurrentStackAccessor mCurrentStackAccessor;
        private readonly IEncryptionKeyAccessor mEncryptionKeyAccessor;
        private readonly ICryptographyService mCryptographyServices;
        private readonly ISecureStorage mSecureStorage;
        private readonly ILogger<LocalGitAuthStore> mLogger;

        public LocalGitAuthStore(
            ICurrentStackAccessor currentStackAccessor,
            IEncryptionKeyAccessor encryptionKeyAccessor,
            ICryptographyService cryptographyServices,
            ISecureStorage secureStorage,
            ILogger<LocalGitAuthStore> logger
        )
        {
            this.mCurrentStackAccessor = currentStackAccessor;
            this.mEncryptionKeyAccessor = encryptionKeyAccessor;
            this.mCryptographyServices = cryptographyServices;
            this.mSecureStorage = secureStorage;
            this.mLogger = logger;
        }

        /// <summary>
        /// Reports that these credentials live in local secure storage.
        /// </summary>
        public GitAuthStorageLocation Location => GitAuthStorageLocation.LocalSecureStorage;

        /// <summary>
        /// Returns null when no stack is selected or nothing is stored for it; otherwise returns
        /// the stored username with the password decrypted, or left as stored when it is null or
        /// empty.
        /// </summary>
        public async Task<(string Username, string? Password)?> GetGitAuthAsync(CancellationToken cancellationToken = default)
        {
            var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: false, cancellationToken).ConfigureAwait(false);

            if (stack == null)
            {
                return null;
            }

            var secureStorageKey = GetSecureStorageKey(stack);

            var secureStorageModel = await mSecureStorage.GetValueAsync<SecureStorageModel>(secureStorageKey, cancellationToken).ConfigureAwait(false);

            if (secureStorageModel == null)
            {
                mLogger.LogDebug("Git auth values were not found in local secure storage.");
                return null;
            }

            mLogger.LogDebug("Git auth values were found in local secure storage.");

            // The stack-level key is resolved before checking whether a password was stored, so
            // this call needs a key even for a username-only entry, and the accessor throws when
            // none is found.
            var encryptionKey = await mEncryptionKeyAccessor.GetEncryptionKeyAsync(stack, environment: null, cancellationToken).ConfigureAwait(false);

            var decryptedPassword = string.IsNullOrEmpty(secureStorageModel.EncryptedPassword)
                ? secureStorageModel.EncryptedPassword
                : mCryptographyServices.Decrypt(secureStorageModel.EncryptedPassword, encryptionKey);

            return (
                Username: secureStorageModel.Username,
                Password: decryptedPassword
            );
        }

        /// <summary>
        /// When both values are null or empty, the entry is cleared. A username with no password is
        /// saved with a null encrypted password and no key lookup; otherwise the password is
        /// encrypted first. Nothing happens when no stack is selected.
        /// </summary>
        public async Task SetGitAuthAsync(string? username, string? password, CancellationToken cancellationToken = default)
        {
            var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: false, cancellationToken).ConfigureAwait(false);
            if (stack == null)
            {
                return;
            }

            var secureStorageKey = GetSecureStorageKey(stack);

            // clear auth
            if (string.IsNullOrEmpty(username) && string.IsNullOrEmpty(password))
            {
                await mSecureStorage.ClearValueAsync(secureStorageKey, cancellationToken).ConfigureAwait(false);
                return;
            }

            string? encryptedPassword = null;
            if (!string.IsNullOrEmpty(password))
            {
                var encryptionKey = await mEncryptionKeyAccessor.GetEncryptionKeyAsync(stack, environment: null, cancellationToken).ConfigureAwait(false);
                encryptedPassword = mCryptographyServices.Encrypt(password, encryptionKey);
            }
            var secureStorageModel = new SecureStorageModel(username, encryptedPassword);

            await mSecureStorage.SetValueAsync(
                secureStorageKey,
                secureStorageModel,
                cancellationToken
            ).ConfigureAwait(false);
        }

        /// <summary>
        /// Keys the entry by stack Id, so a stack with Id 42 uses stack_42_gitauth and each stack
        /// keeps its own credentials.
        /// </summary>
        private static string GetSecureStorageKey(StackData stack)
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "stack_{0}_gitauth",
                stack.Id
            );
        }

        /// <summary>
        /// Shape persisted to secure storage; as written by SetGitAuthAsync it holds only
        /// ciphertext for the password, not the plain value.
        /// </summary>
        private class SecureStorageModel
        {
            public SecureStorageModel(string username, string? encryptedPassword)
            {
                this.Username = username;
                this.EncryptedPassword = encryptedPassword;
            }

            public string Username { get; }
            public string? EncryptedPassword { get; }
        }
    }
}
