/*
 * Implements stack:list. It resolves the default stack's ID, if one is set, and then prints every
 * stack from the repository as pretty text or JSON, passing that ID so the printout can identify
 * the default stack.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Output;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Stacks;

namespace CyneRex.Cli.Commands.Stack.List
{
    using Stacks = CyneRex.Stacks;

    internal class ListCommand : CommandBase<ListOptions>
    {
        public static readonly CommandInfo Info = new("stack:list", "List available stacks", x =>
        {
            x.AddOptions<ListOptions>();
        }, (services, configuration) =>
        {
        });

        private readonly IDefaultStackManager mDefaultStackManager;
        private readonly IStackRepository mStackRepository;

        public ListCommand(ILogger<ListCommand> logger, IServiceProvider serviceProvider, IDefaultStackManager defaultStackManager, IStackRepository stackRepository) : base(logger, serviceProvider)
        {
            mDefaultStackManager = defaultStackManager;
            mStackRepository = stackRepository;
        }

        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            var defaultStackName = await mDefaultStackManager.GetDefaultStackNameAsync(cancellationToken).ConfigureAwait(false);

            // Left null when no default is set; a default name that no longer resolves also yields
            // null.
            Stacks.Data.Models.Stack? defaultStack = null;

            if (defaultStackName != null)
            {
                defaultStack = await mStackRepository.ReadStackAsync(defaultStackName, cancellationToken).ConfigureAwait(false);
            }

            var stacks = await mStackRepository.ListStacksAsync(cancellationToken).ConfigureAwait(false);

            // JSON output is chosen only by the host's JSON option; the listing always goes to
            // stdout.
            var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;

            stacks.Print(defaultStack?.Id, Printer, Console.Out, outputFormat);
        }
    }
}
