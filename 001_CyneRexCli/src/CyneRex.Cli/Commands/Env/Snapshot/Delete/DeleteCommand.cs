/*
 * Deletes chosen numbered snapshots of one environment in the current stack. ExecuteAsync reads
 * the stack and resolves the named environment. It then turns the requested number ranges into a
 * set of numbers and keeps the snapshots on the environment's current Git branch whose numbers are
 * in that set. After an optional confirmation it passes all matched snapshots to the repository in
 * one delete call. Info registers the command name, options, validator and the snapshot license
 * feature it requires.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments.Types;
using CyneRex.Core;
using CyneRex.Licensing;
using CyneRex.ProgressEx;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Stacks.Data.Models;
using CyneRex.Utility;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Env.Snapshot.Delete
{
    internal class DeleteCommand : StackCommandBase<DeleteOptions>
    {
        private readonly IStackRepository mStackRepository;

        public DeleteCommand(ILogger<DeleteCommand> logger,
                             IServiceProvider serviceProvider,
                             IStackRepository stackRepository) : base(logger, serviceProvider)
        {
            mStackRepository = stackRepository;
        }


        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            using var progressScope = ProgressScopeProvider.CreateScope("Delete snapshots", cancellationToken: cancellationToken);

            progressScope.UpdateProgress("reading stack");
            var environment = (await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false))
                                .GetEnvironmentByName(Options.EnvironmentName, throwIfMissing: true);

            // Each range is enumerated for its numbers and Distinct drops repeats, so a number
            // covered by two overlapping ranges is matched once.
            var snapshotNumbers = Options.SnapshotNumberRanges.SelectMany(rangeValue => rangeValue).Distinct();

            progressScope.UpdateProgress("reading snapshots");
            // Only snapshots on the environment's current Git branch are listed, so a matching
            // number on another branch is not deleted; requested numbers with no snapshot are
            // dropped without notice.
            var snapshots = (await mStackRepository.ListEnvironmentSnapshotsAsync(environment.Id, environment.GitBranchName, cancellationToken))
                            .Where(snapshot => snapshotNumbers.Contains(snapshot.Number))
                            .ToArray();

            // When nothing matched, the command stops before any prompt and makes no repository
            // delete call.
            if (!snapshots.Any())
            {
                Logger.LogDebug("There were no snaphosts to delete within the given ranges.");
                Printer.PrintLineToError("There are no snapshots to delete within the given ranges.");
                return;
            }

            // The ranges are sorted by their start only for the prompt and the final message,
            // which show the ranges as requested, while the count shows the snapshots actually
            // found.
            var snapshotRanges = Options.SnapshotNumberRanges.OrderBy(range => range.From);

            // Without an interactive prompt, or with NoConfirm set, deletion goes ahead unasked;
            // declining returns with nothing deleted, and the default answer is no.
            if (Printer.CanPrompt() && !HostOptions.NoConfirm)
            {
                if (!Printer.PromptForYesNo($"Are you sure you want to delete snapshot(s) '{string.Join("', '", snapshotRanges)}'? {snapshots.Length} snapshot(s) will be deleted.", defaultChoiceIsYes: false))
                {
                    Logger.LogDebug("Snapshot deletion was aborted because the action was not confirmed.");
                    Printer.PrintLineToError("Snapshots were not deleted.");
                    return;
                }
            }

            // Checked after the prompt so that a cancellation during confirmation stops before the
            // delete call.
            cancellationToken.ThrowIfCancellationRequested();

            progressScope.UpdateProgress("deleting snapshots");
            Logger.LogDebug($"Deleting {snapshots.Length} snapshot(s).");
            await mStackRepository.DeleteEnvironmentSnapshotsAsync(snapshots, cancellationToken).ConfigureAwait(false);
            Printer.PrintLineToError($"{snapshots.Length} snapshot(s) numbered '{string.Join("', '", snapshotRanges)}' were deleted.", semantic: Shell.SemanticColor.Success);
        }


        public static readonly CommandInfo Info = new CommandInfo(name: "env:snapshot:delete",
                                                                  description: "Delete snapshots of an environment",
                                                                  argumentSpecification =>
                                                                  {
                                                                      argumentSpecification.AddOptions<DeleteOptions>();
                                                                  },
                                                                  (services, configuration) =>
                                                                  {
                                                                      services.AddStackCommand<DeleteCommand, DeleteOptions, DeleteOptionsValidator>(configuration);
                                                                  },
                                                                  isStackBasedCommand: true,
                                                                  requiredLicenseFeatures: new[] { LicenseFeature.Snapshots });
    }
}
