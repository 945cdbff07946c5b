/*
 * Rolls one environment back to a numbered snapshot. It reads the current stack, resolves the
 * environment and loads the snapshot from the stack repository, failing with a controlled error
 * when no snapshot has that number. In interactive runs without NoConfirm, it describes the
 * pending actions according to the two skip switches, warns about any branch change and asks for
 * confirmation. IRollbackProcesses then performs the rollback and its output is printed; on
 * FlowOutException, the output that the exception carries is printed before the exception is
 * rethrown.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Output;
using CyneRex.Cli.Output.Out;
using CyneRex.Cli.Shell;
using CyneRex.Core;
using CyneRex.Git;
using CyneRex.Processes.Stack.Out;
using CyneRex.Processes.Stack.Rollback;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.ServiceEnvironments;

namespace CyneRex.Cli.Commands.Env.Rollback;

internal class RollbackCommand : StackCommandBase<RollbackOptions>
{
    public static readonly CommandInfo Info = new(
        "env:rollback", "Roll back an environment to a snapshot",
        argumentSpecification => argumentSpecification.AddOptions<RollbackOptions>(),
        (services, configuration) => services.AddStackCommand<RollbackCommand, RollbackOptions, RollbackOptionsValidator>(configuration),
        isStackBasedCommand: true);

    private readonly IStackRepository mStackRepository;
    private readonly IRollbackProcesses mRollbackProcesses;

    public RollbackCommand(
        ILogger<RollbackCommand> logger, IServiceProvider serviceProvider,
        IStackRepository stackRepository, IRollbackProcesses rollbackProcesses)
        : base(logger, serviceProvider)
    {
        mRollbackProcesses = rollbackProcesses;
        mStackRepository = stackRepository;
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        var stack = await CurrentStackAccessor
            .ReadCurrentStackAsync(throwIfUnset: true, cancellationToken)
            .ConfigureAwait(continueOnCapturedContext: false);

        var environment = stack.GetEnvironmentByName(Options.EnvironmentName, throwIfMissing: true);

        // The snapshot is looked up by environment id and number; a null result means the
        // environment has no snapshot with that number.
        var targetSnapshot = await mStackRepository.ReadEnvironmentSnapshotAsync(
                environment.Id, Options.TargetSnapshotNumber, cancellationToken)
            .ConfigureAwait(continueOnCapturedContext: false);

        if (targetSnapshot is null)
        {
            throw new ControlledFailureException(
                $"Environment '{environment.Name}' does not have a snapshot numbered {Options.TargetSnapshotNumber}.");
        }

        // Without a printer that can prompt, or with NoConfirm set, the rollback proceeds with no
        // description and no confirmation.
        if (Printer.CanPrompt() && HostOptions.NoConfirm is false)
        {
            // The shortened hash, made with a length argument of 10, appears only in the prompt
            // text.
            var targetCommitHash = CommitHashUtilities.ShortenCommitHash(targetSnapshot.EnvironmentHeadCommitHash, 10);

            var gitAndSalesforceText = "The environment's state store records will be updated to match the snapshot";
            // Default wording for a full rollback; the branches below replace it when one or both
            // skip switches are set.
            var actions = $"{gitAndSalesforceText}, the remote Git branch will be reset to commit hash '{targetCommitHash}', and an outbound flow of the environment will be performed using the metadata at this commit hash.";
            // If the snapshot records no environment, its branch name reads as null, so any
            // non-null current branch counts as a change.
            var willChangeBranch = environment.GitBranchName != targetSnapshot.Environment?.GitBranchName;

            // With both switches set, only the state store update remains. NoGitRollback alone
            // keeps the outbound flow, and NoSalesforceRollback alone keeps the branch reset; each
            // case notes the drift that may result.
            if (Options.NoGitRollback && Options.NoSalesforceRollback)
            {
                actions = $"{gitAndSalesforceText}.";
            }
            else if (Options.NoGitRollback)
            {
                actions = $"{gitAndSalesforceText}, and an outbound flow of the environment will be performed using the metadata at the commit hash '{targetCommitHash}'. This may result in the remote Git branch being ahead of the Salesforce org.";
            }
            else if (Options.NoSalesforceRollback)
            {
                actions = $"{gitAndSalesforceText}, and the remote Git branch ('{targetSnapshot.Environment?.GitBranchName}') will be reset to commit hash '{targetCommitHash}'. This may result in the Salesforce org being ahead of the remote Git branch.";
            }

            if (willChangeBranch)
            {
                Printer.PrintLineToError($"The environment's current Git branch is '{environment.GitBranchName}', but this snapshot targets '{targetSnapshot.Environment?.GitBranchName}'. The environment's Git branch will be changed to '{targetSnapshot.Environment?.GitBranchName}' if you continue with this rollback.", indent: 0, SemanticColor.ProcessingWarning);
            }

            // Declining prints a note to the error stream and returns normally, without rolling
            // back and without throwing.
            if (Printer.PromptForYesNo($"Are you sure you want to roll back the environment '{environment.Name}' to snapshot number {Options.TargetSnapshotNumber}? {actions}") is false)
            {
                Printer.PrintLineToError("Environment was not rolled back.");
                return;
            }
        }

        try
        {
            // The loaded snapshot object is passed rather than its number, and the title embeds
            // the number, so snapshot 7 gives 'After outbound flow during rollback to #7'.
            var output = await mRollbackProcesses
                .RollEnvironmentBackAsync(
                    Options.EnvironmentName,
                    TimeSpan.FromMinutes(Options.EnvironmentLeaseTimeoutMinutes),
                    targetSnapshot,
                    Options.NoGitRollback, Options.NoSalesforceRollback,
                    $"After outbound flow during rollback to #{targetSnapshot.Number}",
                    cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);

            var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
            output.Print(Printer, Console.Out, outputFormat);
        }
        catch (FlowOutException error)
        {
            // As in the outbound flow command, a redirected JSON stdout also gets a pretty copy on
            // stderr; the rethrow keeps the failure visible to the caller.
            if (HostOptions.OutputJson && Console.IsOutputRedirected)
            {
                error.Output.Print(Printer, Console.Error, OutputFormat.Pretty);
            }

            var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
            error.Output.Print(Printer, Console.Out, outputFormat);

            throw;
        }
    }
}
