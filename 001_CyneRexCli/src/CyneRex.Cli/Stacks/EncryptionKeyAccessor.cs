/*
 * Resolves the encryption key for a stack or one of its environments by trying sources in a fixed
 * order: the command's EncryptionKey option, then the key stored for the environment, then the key
 * stored for the whole stack. The first non-empty value wins, is registered with the log message
 * masker and is returned; if none is found the call throws. The options come from the command's
 * own options type through the generic parameter, so one accessor serves any command whose options
 * carry an encryption key.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Logging;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.Stacks.Data.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StackData = CyneRex.Stacks.Data.Models.Stack;
using StackEnvironment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Cli.Stacks
{
    internal class EncryptionKeyAccessor<TOptions> : IEncryptionKeyAccessor
        where TOptions : class, IStackCommandOptions, new()
    {
        private readonly IStackCommandOptions mOptions;
        private readonly IEncryptionKeyStorage mEncryptionKeyStorage;
        private readonly LogMessageMasker mLogMessageMasker;
        private readonly ILogger mLogger;

        public EncryptionKeyAccessor(
            IOptions<TOptions> options,
            IEncryptionKeyStorage encryptionKeyStorage,
            LogMessageMasker logMessageMasker,
            ILogger<EncryptionKeyAccessor<TOptions>> logger
        )
        {
            this.mOptions = (options.Value as IStackCommandOptions)!;
            this.mEncryptionKeyStorage = encryptionKeyStorage;
            this.mLogMessageMasker = logMessageMasker;
            this.mLogger = logger;
        }

        /// <summary>
        /// Example: with no option set and an environment whose stored key is empty, the search
        /// falls through to the stack-level key; with environment null the environment lookup is
        /// never attempted.
        /// </summary>
        public async Task<string> GetEncryptionKeyAsync(StackData stack, StackEnvironment? environment, CancellationToken cancellationToken = default)
        {
            var scopeText = environment != null
                ? $"environment '{environment.Name}'"
                : $"stack";

            mLogger.LogDebug($"Finding encryption key for {scopeText}.");

            // check for the encryption key option
            if (!string.IsNullOrEmpty(mOptions.EncryptionKey))
            {
                mLogger.LogDebug($"Encryption key for {scopeText} found in options.");
                AddMask(mOptions.EncryptionKey);
                return mOptions.EncryptionKey;
            }

            // check for a user-set encryption key
            if (environment != null)
            {
                var userKey = await mEncryptionKeyStorage.GetEncryptionKeyForEnvironmentAsync(stack, environment, cancellationToken).ConfigureAwait(false);

                if (!string.IsNullOrEmpty(userKey))
                {
                    mLogger.LogDebug($"Encryption key for {scopeText} found in storage at the environment level.");
                    AddMask(userKey);
                    return userKey;
                }
            }
            var stackUserKey = await mEncryptionKeyStorage.GetEncryptionKeyAsync(stack, cancellationToken).ConfigureAwait(false);

            if (!string.IsNullOrEmpty(stackUserKey))
            {
                mLogger.LogDebug($"Encryption key for {scopeText} found in storage at the stack level.");
                AddMask(stackUserKey);
                return stackUserKey;
            }

            // Reached only when the option and every storage lookup gave null or empty.
            throw new Exception($"No encryption key has been saved for {scopeText} and no encryption key option was provided.");
        }
        
        /// <summary>
        /// An eight-character key such as abcdefgh gets the replacement ****efgh; keys under four
        /// characters use the overload with no custom replacement text, since key[^4..] would throw
        /// for them.
        /// </summary>
        private void AddMask(string key)
        {
            // Mask for log messages:
            if (key.Length < 4)
            {
                mLogMessageMasker.AddMask(key, false);
                return;
            }
            mLogMessageMasker.AddMask(
                key,
                "****" + key[^4..],
                false
            );
        }
    }
}
