/*
 * Implements env:branch:list, which lists the Git branches recorded in an environment's snapshots.
 * ExecuteAsync reads the current stack, resolves the required environment by name and fetches its
 * snapshots from the stack repository. It keeps one snapshot per Git branch, then prints them as
 * text or JSON according to the host options. Info, declared at the end, names the command, binds
 * ListOptions and requires the configuration-access license feature.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Output;
using CyneRex.Cli.Shell;
using CyneRex.Core.Cryptography;
using CyneRex.Licensing;
using CyneRex.Processes.Stack.Stacks;
using Semver;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Env.Branch.List
{
    internal class ListCommand
        : StackCommandBase<ListOptions>
    {
        private readonly IStackRepository mStackRepository;

        public ListCommand(
            ILogger<ListCommand> logger,
            IServiceProvider serviceProvider,
            IStackRepository stackRepository
        )
            : base(logger, serviceProvider)
        {
            mStackRepository = stackRepository;
        }

        //  Overrides

        public override string Name
        {
            get { return ListCommand.Info.Name; }
        }

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            //  Read stack and environment

            var stack = await CurrentStackAccessor.ReadCurrentStackAsync(true, cancellationToken).ConfigureAwait(false);
            var environment = stack.GetEnvironmentByName(Options.EnvironmentName, throwIfMissing: true);

            //  Write environment snapshots

            var snapshots = (await mStackRepository.ListEnvironmentSnapshotsAsync(environment.Id, cancellationToken).ConfigureAwait(false))
                .Where(s => s.Environment != null)
                .GroupBy(s => s.Environment.GitBranchName)
                .Select(g => g.OrderByDescending(s => s.Number).First());

            var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Text;
            // Passes the environment's current branch name along with the snapshots, and
            // Console.Out as the target writer.
            snapshots.PrintAsGitBranches(environment.GitBranchName, Printer, Console.Out, outputFormat);
        }

        //  Constants

        public static readonly CommandInfo Info = new CommandInfo(
            "env:branch:list",
            "List Git branches for an environment",
            argumentSpecification =>
            {
                argumentSpecification.AddOptions<ListOptions>();
            },
            (services, configuration) =>
            {
                services.AddStackCommand<ListCommand, ListOptions, ListOptionsValidator>(configuration);
            },
            isStackBasedCommand: true,
            requiredLicenseFeatures: new[] { LicenseFeature.ConfigurationAccess }
        );
    }
}
