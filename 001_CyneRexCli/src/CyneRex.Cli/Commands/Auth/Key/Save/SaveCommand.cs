/*
 * Implements auth:key:save, which stores or clears an encryption key for a stack, either at base
 * level or for one named environment. Info binds SaveOptions and registers the command with the
 * validator that checks the key's format. ExecuteAsync reads the current stack and treats an empty
 * or missing key as a request to clear. It then picks one of four encryption key storage calls
 * from two choices: base level or environment, and save or clear. The outcome is reported on the
 * error stream.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Processes.Stack.Services;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Auth.Key.Save
{
    /// <summary>
    /// A command that saves a reusable encryption key so that it can be loaded automatically by subsequent commands.
    /// </summary>
    internal class SaveCommand
        : StackCommandBase<SaveOptions>
    {
        public static readonly CommandInfo Info = new CommandInfo(
            "auth:key:save",
            "Save encryption key to use for encrypting and decrypting saved credentials",
            argumentSpecification =>
            {
                argumentSpecification.AddOptions<SaveOptions>();
            },
            (services, configuration) =>
            {
                services.AddStackCommand<SaveCommand, SaveOptions, SaveOptionsValidator>(configuration);
            },
            isStackBasedCommand: true
        );

        private readonly IEncryptionKeyStorage mEncryptionKeyStorage;
        public SaveCommand(
            ILogger<SaveCommand> logger,
            IServiceProvider serviceProvider,
            IEncryptionKeyStorage encryptionKeyStorage
        )
            : base(logger, serviceProvider)
        {
            mEncryptionKeyStorage = encryptionKeyStorage;
        }

        public override string Name
        {
            get { return SaveCommand.Info.Name; }
        }

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            //  Resolve targets and flags
            var stack = await CurrentStackAccessor.ReadCurrentStackAsync(true, cancellationToken).ConfigureAwait(false);
            // The key option may be empty, so giving an empty key clears the saved one rather than
            // saving an empty string; the validator skips its format check in that case.
            var clearKey = string.IsNullOrEmpty(Options.EncryptionKey);

            //  Perform the appropriate action
            if (string.IsNullOrEmpty(Options.EnvironmentName))
            {
                if (clearKey)
                {
                    //  Clear the saved key
                    await mEncryptionKeyStorage.ClearEncryptionKeyAsync(stack, cancellationToken).ConfigureAwait(false);
                    Printer.PrintLineToError("Saved encryption key was cleared at the base level.", semantic: Shell.SemanticColor.Success);
                }
                else
                {
                    //  Save the new key
                    await mEncryptionKeyStorage.SetEncryptionKeyAsync(stack, Options.EncryptionKey, cancellationToken).ConfigureAwait(false);
                    Printer.PrintLineToError("Encryption key was saved at the base level.", semantic: Shell.SemanticColor.Success);
                }
            }
            else
            {
                // Looks the name up in the stack and, with throwIfMissing set, fails the command
                // for an unknown environment before anything is stored or cleared.
                var environment = stack.GetEnvironmentByName(Options.EnvironmentName, throwIfMissing: true);
                // Same clear-or-save choice as at base level, but scoped to the resolved
                // environment.
                if (clearKey)
                {
                    //  Clear the saved key
                    await mEncryptionKeyStorage.ClearEncryptionKeyForEnvironmentAsync(stack, environment, cancellationToken).ConfigureAwait(false);
                    Printer.PrintLineToError($"Saved encryption key was cleared for environment '{environment.Name}'.", semantic: Shell.SemanticColor.Success);
                }
                else
                {
                    //  Save the new key
                    await mEncryptionKeyStorage.SetEncryptionKeyForEnvironmentAsync(stack, environment, Options.EncryptionKey, cancellationToken).ConfigureAwait(false);
                    Printer.PrintLineToError($"Encryption key was saved for environment '{environment.Name}'.", semantic: Shell.SemanticColor.Success);
                }
            }
        }
    }
}
