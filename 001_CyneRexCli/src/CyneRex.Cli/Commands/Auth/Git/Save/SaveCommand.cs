/*
 * Implements the auth:git:save command, which stores a Git username and password through the Git
 * auth processes. The static Info names the command, binds SaveOptions as its arguments and
 * registers the command with its validator in the service collection. At run time ExecuteAsync
 * reads the current stack only to name it in a confirmation prompt. It then converts the
 * command-line Location to the Git auth storage location and hands username, password and location
 * to SetGitAuthAsync. The stack itself is not passed on.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Processes.Org.GitAuthProcesses;
using CyneRex.Processes.Stack.Services;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Auth.Git.Save
{
    /// <summary>
    /// A command that saves encrypted Git credentials to make them reusable when interacting with remote Git repositories.
    /// </summary>
    internal class SaveCommand
        : StackCommandBase<SaveOptions>
    {
        public static readonly CommandInfo Info = new CommandInfo(
            "auth:git:save",
            "Manage saved remote Git credentials",
            argumentSpecification =>
            {
                argumentSpecification.AddOptions<SaveOptions>();
            },
            (services, configuration) =>
            {
                services.AddStackCommand<SaveCommand, SaveOptions, SaveOptionsValidator>(configuration);
            },
            isStackBasedCommand: false
        );

        private readonly ICurrentStackAccessor mCurrentStackAccessor;
        private readonly IGitAuthProcesses mGitAuthProcesses;

        public SaveCommand(
            ILogger<SaveCommand> logger,
            IServiceProvider serviceProvider,
            ICurrentStackAccessor currentStackAccessor,
            IGitAuthProcesses gitAuthProcesses
        )
            : base(logger, serviceProvider)
        {
            mCurrentStackAccessor = currentStackAccessor;
            mGitAuthProcesses = gitAuthProcesses;
        }

        public override string Name
        {
            get { return SaveCommand.Info.Name; }
        }

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            //  Check assumptions
            var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(true, cancellationToken).ConfigureAwait(false);

            // Confirmation is skipped when it is turned off in the host options or the printer
            // cannot prompt, so non-interactive runs save without asking. A declined prompt
            // returns before anything is saved.
            if (!HostOptions.NoConfirm && Printer.CanPrompt()
                && !Printer.PromptForYesNo($"Are you sure you want to update the Git credentials on the '{stack.Name}' stack?", false))
            {
                return;
            }

            // Local and StateStore map one to one; any other Location value makes the switch
            // expression throw at run time.
            var location = Options.Location switch
            {
                Location.Local => Processes.Org.GitAuthProcesses.GitAuthStorageLocation.Local,
                Location.StateStore => Processes.Org.GitAuthProcesses.GitAuthStorageLocation.StateStore
            };

            //  Save Git credentials

            await mGitAuthProcesses.SetGitAuthAsync(Options.Username, Options.Password, location, cancellationToken).ConfigureAwait(false);

            Printer.PrintLineToError("Git username and password were successfully updated.", semantic: Shell.SemanticColor.Success);
        }
    }
}
