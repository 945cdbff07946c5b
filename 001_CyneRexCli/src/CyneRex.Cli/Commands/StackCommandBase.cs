/*
 * Base for commands that work on named environments of the current stack. For licensing it reads
 * the current stack, fails when none is set, and prints its name. It then resolves a Salesforce
 * org ID for each requested environment concurrently and returns the stack ID with those org IDs.
 * Each environment's identity comes from the sign-in values provider, and the shared org-access
 * factory and ForceSignIn host option are used as for single-org commands.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.OrgAccess;
using CyneRex.ProgressEx;
using CyneRex.Stacks.Data.Models;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CyneRex.Cli.Shell;

namespace CyneRex.Cli.Commands
{
    using Stacks = CyneRex.Stacks;

    internal abstract class StackCommandBase<TOptions> : CommandBase<TOptions>
        where TOptions : IStackCommandOptions
    {
        public StackCommandBase(ILogger logger, IServiceProvider serviceProvider)
            : base(logger, serviceProvider) {
            CurrentStackAccessor = serviceProvider.GetRequiredService<ICurrentStackAccessor>();
            SignInValuesProvider = serviceProvider.GetRequiredService<ISignInValuesProvider>();
        }

        protected ICurrentStackAccessor CurrentStackAccessor { get; }
        protected ISignInValuesProvider SignInValuesProvider { get; }

        public override async Task<CommandLicensingValues> GetLicensingValuesAsync(CancellationToken cancellationToken)
        {
            using var progressScope = ProgressScopeProvider
                .CreateScope("Connect to Salesforce", null, false, false, true, false, cancellationToken);

            progressScope.UpdateProgress("reading stack");
            // throwIfUnset is true, and the lines below use currentStack without a null check.
            Stacks.Data.Models.Stack currentStack = await CurrentStackAccessor
                .ReadCurrentStackAsync(throwIfUnset:true, cancellationToken:cancellationToken)
                .ConfigureAwait(false);

            // The full loggable description goes only to the debug log, while the user sees just
            // the stack name.
            Logger.LogDebug("Target stack: " + currentStack.GetLoggableDescription());
            
            Printer.PrintLineToError("Target stack: " + currentStack.Name);

            progressScope.UpdateProgress("authenticating");
            // Starts one thread-pool task per environment name. WhenAll keeps results in input
            // order, so orgIds[i] belongs to the i-th name. A failure in any lookup is rethrown
            // when WhenAll is awaited. An empty name list gives an empty org ID array, and a
            // repeated name is looked up twice.
            string[] orgIds = await Task.WhenAll(Options.EnvironmentNames.Select(environmentName =>
                Task.Run(() => GetSfdcOrgIdAsync(currentStack, environmentName, cancellationToken)))).ConfigureAwait(false);

            return new CommandLicensingValues(currentStack.Id, orgIds);
        }

        private async Task<string> GetSfdcOrgIdAsync(Stacks.Data.Models.Stack stack, string environmentName, CancellationToken cancellationToken)
        {
            // Returns early through an exception if cancellation was requested before this
            // environment's work begins.
            cancellationToken.ThrowIfCancellationRequested();
            Stacks.Data.Models.Environment environment = stack.GetEnvironmentByName(environmentName, true);

            SfdcUserIdentity userIdentity = await SignInValuesProvider
                .GetEnvironmentIdentityAsync(stack, environment, cancellationToken).ConfigureAwait(false);
            IOrgAccessManager orgAccessManager = OrgAccessManagerFactory.GetOrgAccessManager(userIdentity);
            // With ForceSignIn set, each environment gets its own forced sign-in, and these may
            // run at the same time.
            if (HostOptions.ForceSignIn) {
                Logger.LogDebug($"{nameof(HostOptions.ForceSignIn)} option is set to true; performing forced sign-in for user '{userIdentity}'.");
                await orgAccessManager.GetAccessTokenAsync(forceSignIn:true)
                    .ConfigureAwait(false);
            }

            return await orgAccessManager.GetOrgIdAsync()
                .ConfigureAwait(false);
        }
    }
}
