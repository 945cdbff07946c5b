/*
 * Runs stack:setdefault. It checks that the named stack exists in the stack repository, records it
 * as the default through the default-stack manager, and reports success on standard error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Stacks;
using Microsoft.Extensions.Logging;

namespace CyneRex.Cli.Commands.Stack.SetDefault
{
    internal class SetDefaultCommand : CommandBase<SetDefaultOptions>
    {
        /// <summary>
        /// Flagged as stack based, yet it derives from CommandBase rather than StackCommandBase. It
        /// therefore reports the default licensing values: no stack ID and no org IDs.
        /// </summary>
        public static readonly CommandInfo Info = new CommandInfo(name:"stack:setdefault",
            description:"Set the default stack",
            registerArguments:argumentSpecification => {
                argumentSpecification.AddOptions<SetDefaultOptions>();
            },
            registerServices:(services, config) => {},
            isStackBasedCommand:true);

        private readonly IStackRepository mStackRepository;
        private readonly IDefaultStackManager mDefaultStackManager;

        public SetDefaultCommand(ILogger<SetDefaultCommand> logger, IServiceProvider serviceProvider, IStackRepository stackRepository, IDefaultStackManager defaultStackManager)
            : base(logger, serviceProvider) {
            mStackRepository = stackRepository;
            mDefaultStackManager = defaultStackManager;
        }

        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            // The existence check comes before the write, so an unknown name throws and the stored
            // default is left unchanged.
            if (!await mStackRepository.GetStackExistsAsync(Options.StackName, cancellationToken).ConfigureAwait(false)) {
                throw new Exception($"Cannot set stack '{Options.StackName}' as default because it does not exist.");
            }
            await mDefaultStackManager.SetDefaultStackNameAsync(Options.StackName, cancellationToken).ConfigureAwait(false);
            // The confirmation goes to the error stream, not standard output.
            Printer.PrintLineToError($"Stack '{Options.StackName}' was set as the default stack.", semantic:SemanticColor.Success);
        }
    }
}
