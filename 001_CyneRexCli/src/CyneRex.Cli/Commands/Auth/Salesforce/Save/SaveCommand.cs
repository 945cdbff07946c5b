/*
 * Implements auth:salesforce:save, which saves or clears Salesforce credentials for a stack, at
 * base level or for one environment. It maps the command-line Location to a credentials store
 * location and gets the matching store from the factory. It then reads the current stack and
 * resolves the optional environment. Empty username and password together mean clear; otherwise a
 * credentials object is built and saved through the same store. A null environment stands for base
 * level.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Core.OrgAccess;
using CyneRex.Processes.Org.GitAuthProcesses;
using CyneRex.Processes.Stack.Services.SignIn;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Auth.Salesforce.Save
{
    using Stacks = CyneRex.Stacks;

    internal class SaveCommand
        : StackCommandBase<SaveOptions>
    {
        public static readonly CommandInfo Info = new CommandInfo(
            "auth:salesforce:save",
            "Manage saved Salesforce credentials",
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

        private readonly ICredentialsStoreFactory mCredentialsStoreFactory;
        public SaveCommand(
            ILogger<SaveCommand> logger,
            IServiceProvider serviceProvider,
            ICredentialsStoreFactory credentialsStoreFactory
        )
            : base(logger, serviceProvider)
        {
            mCredentialsStoreFactory = credentialsStoreFactory;
        }

        public override string Name
        {
            get { return SaveCommand.Info.Name; }
        }

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            // Local and StateStore map one to one; any other Location value makes the switch
            // expression throw before the stack is read.
            var location = Options.Location switch
            {
                Location.Local => CredentialsStoreLocation.Local,
                Location.StateStore => CredentialsStoreLocation.StateStore
            };

            var stack = await CurrentStackAccessor.ReadCurrentStackAsync(true, cancellationToken).ConfigureAwait(false);
            var credentialsStore = mCredentialsStoreFactory.GetCredentialsStore(location);

            // Stays null when no environment is named, and the store calls then receive null for
            // the environment.
            Stacks.Data.Models.Environment environment = null;
            if(!string.IsNullOrEmpty(Options.EnvironmentName))
            {
                environment = stack.GetEnvironmentByName(Options.EnvironmentName, throwIfMissing: true);
            }

            //  Perform the appropriate action
            if(string.IsNullOrEmpty(Options.SfdcUsername)
                && string.IsNullOrEmpty(Options.SfdcPassword))
            {
                await credentialsStore.ClearCredentialsAsync(stack, environment, cancellationToken).ConfigureAwait(false);
                Printer.PrintLineToError("Salesforce credentials were successfully cleared.", semantic: Shell.SemanticColor.Success);
            }
            else
            {
                // An empty password becomes null, so username "a" with password "" yields
                // credentials holding a null password.
                var password = Options.SfdcPassword == "" ? null : Options.SfdcPassword;
                var credentials = new SfdcCredentials(Options.SfdcUsername, password);
                await credentialsStore.SaveCredentialsAsync(stack, environment, credentials, cancellationToken).ConfigureAwait(false);
                Printer.PrintLineToError("Salesforce credentials were successfully updated.", semantic: Shell.SemanticColor.Success);
            }
        }
    }
}
