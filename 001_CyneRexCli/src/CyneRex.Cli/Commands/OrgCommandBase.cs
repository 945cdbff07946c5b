/*
 * Base for commands aimed at one Salesforce org described by OrgOptions. For licensing it builds
 * the sign-in URL from the org type and optional custom URL, pairs it with the username, and gets
 * an org access manager for that identity. It forces a fresh sign-in if the host asks for one,
 * then asks the manager for the org ID.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.OrgAccess;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands
{
    internal abstract class OrgCommandBase<TOptions> : CommandBase<TOptions>
        where TOptions : IOrgCommandOptions
    {
        public OrgCommandBase(ILogger logger, IServiceProvider serviceProvider)
            : base(logger, serviceProvider) {
        }

        public override async Task<CommandLicensingValues> GetLicensingValuesAsync(CancellationToken cancellationToken)
        {
            OrgOptions orgOptions = Options.Org;
            using var progressScope = ProgressScopeProvider
                .CreateScope("Connect to Salesforce", cancellationToken: cancellationToken);

            var userIdentity = new SfdcUserIdentity(SignInUrlBuilder.BuildSignInUrl(orgOptions.Type, orgOptions.SignInUrl), orgOptions.Username);
            IOrgAccessManager orgAccessManager = OrgAccessManagerFactory.GetOrgAccessManager(userIdentity);

            // The forced sign-in runs only when the ForceSignIn host option is set, and always
            // before the org-ID lookup.
            if (HostOptions.ForceSignIn) {
                progressScope.UpdateProgress("authenticating");
                Logger.LogDebug("ForceSignIn option is set to true; performing forced sign-in.");
                await orgAccessManager.GetAccessTokenAsync(forceSignIn:true)
                    .ConfigureAwait(false);
            }

            progressScope.UpdateProgress("resolving org ID");
            string orgId = await orgAccessManager.GetOrgIdAsync()
                .ConfigureAwait(false);

            // No stack ID, and exactly one org ID.
            return new CommandLicensingValues(null, new[] {orgId});
        }
    }
}
