/*
 * Lists the snapshots of one environment in the current stack. ExecuteAsync reads the stack and
 * resolves the named environment. It asks the repository for that environment's snapshots, limited
 * to its current Git branch unless ShowAllBranches is set. The result goes to PrintAsList on
 * standard output. Info registers the command name, options, validator and the snapshot license
 * feature.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Output;
using CyneRex.Cli.Shell;
using CyneRex.Licensing;
using CyneRex.ProgressEx;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Stacks.Data.Models;
using CyneRex.Utility;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Env.Snapshot.List
{
    internal class ListCommand : StackCommandBase<ListOptions>
    {
        private readonly IStackRepository mStackRepository;

        public ListCommand(ILogger<ListCommand> logger,
                           IServiceProvider serviceProvider,
                           IStackRepository stackRepository) : base(logger, serviceProvider)
        {
            mStackRepository = stackRepository;
        }


        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            // Both calls are told to throw when no current stack is set or the environment is
            // missing, so a resolved environment is expected below.
            var environment = (await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false))
                                .GetEnvironmentByName(Options.EnvironmentName, throwIfMissing: true);

            IEnumerable<EnvironmentSnapshot> snapshots;

            // The overload without a branch name returns snapshots from all branches; otherwise
            // the list is narrowed to environment.GitBranchName.
            if (Options.ShowAllBranches)
            {
                snapshots = await mStackRepository.ListEnvironmentSnapshotsAsync(environment.Id, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                snapshots = await mStackRepository.ListEnvironmentSnapshotsAsync(environment.Id, environment.GitBranchName, cancellationToken).ConfigureAwait(false);
            }

            // ShowAllBranches is also handed to the printer, and the host's JSON option selects
            // JSON or text output, starting at indent zero.
            snapshots.PrintAsList(Options.ShowAllBranches, Printer, writer: Console.Out, HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Text, baseIndent: 0);
        }


        public static readonly CommandInfo Info = new CommandInfo(name: "env:snapshot:list",
                                                                  description: "List snapshots of an environment",
                                                                  argumentSpecification =>
                                                                  {
                                                                      argumentSpecification.AddOptions<ListOptions>();
                                                                  },
                                                                  (services, configuration) =>
                                                                  {
                                                                      services.AddStackCommand<ListCommand, ListOptions, ListOptionsValidator>(configuration);
                                                                  },
                                                                  isStackBasedCommand: true,
                                                                  requiredLicenseFeatures: new[] { LicenseFeature.Snapshots });
    }
}
