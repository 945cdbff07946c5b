/*
 * Implements env:delete. Unless prompting is impossible or confirmation is turned off, it asks the
 * user to confirm and says whether the remote branch and the sandbox will be removed too. It then
 * calls the teardown processes with the environment name, both delete flags and the lock wait
 * converted to a TimeSpan.
 */
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Licensing;
using Microsoft.Extensions.Logging;
using CyneRex.Processes.Stack.Teardown;

namespace CyneRex.Cli.Commands.Env.Delete
{
    /// <summary>
    ///     Deletes an environment from a stack.
    /// </summary>
    internal class DeleteCommand : StackCommandBase<DeleteOptions>
    {
        public static readonly CommandInfo Info = new CommandInfo("env:delete", "Delete a sandbox environment from the stack",
            argumentSpecification => argumentSpecification.AddOptions<DeleteOptions>(),
            (services, configuration) => services.AddStackCommand<DeleteCommand, DeleteOptions, DeleteOptionsValidator>(configuration),
            isStackBasedCommand: true);

        private readonly ITeardownProcesses mTeardownProcesses;

        public DeleteCommand(ILogger<DeleteCommand> logger,
            IServiceProvider serviceProvider,
            ITeardownProcesses teardownProcesses)
                : base(logger, serviceProvider)
        {
            mTeardownProcesses = teardownProcesses;
        }

        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            // Confirm
            if (Printer.CanPrompt() && !HostOptions.NoConfirm)
            {
                // There are four cases. Both flags add one sentence naming the branch and the
                // sandbox, and either flag alone names only its own part. With neither flag, extra
                // stays empty and the prompt ends at the question mark.
                string extra = "";
                if (Options.DeleteBranch && Options.DeleteSandbox)
                    extra = $" The remote Git branch and the sandbox will also be deleted.";
                else if (Options.DeleteBranch)
                    extra = $" The remote Git branch will also be deleted.";
                else if (Options.DeleteSandbox)
                    extra = $" The sandbox will also be deleted.";

                // A No or null answer returns silently, whereas the switch command prints a
                // message in that case.
                if (Printer.PromptForYesNo($"Are you sure you want to delete the environment '{Options.EnvironmentName}'?{extra}") is not true)
                    return;
            }

            // Nothing is printed after the teardown call completes.
            await mTeardownProcesses.TearDownAsync(Options.EnvironmentName, Options.DeleteBranch, Options.DeleteSandbox, TimeSpan.FromMinutes(Options.EnvironmentLeaseTimeoutMinutes), cancellationToken)
                .ConfigureAwait(false);
        }
    }
}
