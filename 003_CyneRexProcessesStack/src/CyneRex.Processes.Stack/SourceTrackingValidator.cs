/*
 * Works out, for one environment, how far the org's source tracking data can be relied on. It
 * resolves the org identity, then asks the source tracking service whether tracking is enabled and
 * which external deployment is the latest. Those answers are compared with values stored on the
 * environment and with a hash of the workspace include settings. No check returns early: each
 * finding is logged at debug level and passed back in one SourceTrackingValidationResult.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.ProgressEx;
using CyneRex.Stacks.Data.Models;
using CyneRex.Tooling.Services;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack
{
    internal class SourceTrackingValidator : ISourceTrackingValidator
    {
        private readonly ISignInValuesProvider mSignInValuesProvider;
        private readonly ISourceTrackingService mSourceTrackingService;
        private readonly ILogger mLogger;

        public SourceTrackingValidator(
            ISignInValuesProvider signInValuesProvider,
            ISourceTrackingService sourceTrackingService,
            ILogger<ISourceTrackingValidator> logger)
        {
            mSignInValuesProvider = signInValuesProvider;
            mSourceTrackingService = sourceTrackingService;
            mLogger = logger;
        }

        public async Task<SourceTrackingValidationResult> ValidateSourceTrackingAsync(
            CyneRex.Stacks.Data.Models.Stack stack,
            EnvironmentContext environmentContext,
            CancellationToken cancellationToken = default)
        {
            // The identity returned here is the org that both later source tracking calls query.
            var identity = await mSignInValuesProvider.GetEnvironmentIdentityAsync(
                    stack,
                    environmentContext.Environment,
                    cancellationToken)
                .ConfigureAwait(false);

            bool sourceTrackingIsEnabled = await mSourceTrackingService.GetIsSourceTrackingEnabledAsync(
                identity,
                cancellationToken);

            mLogger.LogDebug($"Validating source tracking values for environment '{environmentContext.Environment.Name}' and org '{identity}'.");

            if (!sourceTrackingIsEnabled)
            {
                mLogger.LogDebug($"Source tracking is not enabled in org '{identity}'.");
            }

            var latestExternalDeployment = await mSourceTrackingService.GetLatestExternalDeploymentAsync(
                    identity,
                    cancellationToken)
                .ConfigureAwait(false);
            string? orgLatestExternalDeploymentId = latestExternalDeployment?.Id;

            // Counts as true only when the org reports a latest ID that differs from the one saved
            // at the last full retrieve. For example, stored "A" and org "B" give true, while an
            // org ID of null gives false.
            bool orgHasExternalDeployments = orgLatestExternalDeploymentId is not null
                && orgLatestExternalDeploymentId != environmentContext.Environment.LatestExternalDeploymentIdOnLastFullRetrieve;

            if (orgHasExternalDeployments)
            {
                mLogger.LogDebug($"Org '{identity}' has had external deployments (latest known deployment ID: '{environmentContext.Environment.LatestExternalDeploymentIdOnLastFullRetrieve}'; org's current latest deployment ID: '{orgLatestExternalDeploymentId}').");
            }

            var utcNow = DateTime.UtcNow;

            // The stored check time must fall within the last 30 days of utcNow, and a null
            // timestamp counts as expired. A check made 31 days ago gives false here.
            bool deploymentRetentionPeriodHasNotExpired = environmentContext.Environment.LatestExternalDeploymentCheckedUtc is not null
                && environmentContext.Environment.LatestExternalDeploymentCheckedUtc.Value > utcNow.AddDays(-30);

            if (!deploymentRetentionPeriodHasNotExpired)
            {
                mLogger.LogDebug($"Latest external deployment checked timestamp for environment '{environmentContext.Environment.Name}' is '{environmentContext.Environment.LatestExternalDeploymentCheckedUtc}', which is outside the retention period of {30} days.");
            }

            // True when the org now reports no deployment although the environment still remembers
            // one.
            bool previouslyKnownDeploymentHasBeenExpunged = orgLatestExternalDeploymentId is null
                && environmentContext.Environment.LatestExternalDeploymentIdOnLastFullRetrieve is not null;

            if (previouslyKnownDeploymentHasBeenExpunged)
            {
                mLogger.LogDebug($"Previously known deployment '{environmentContext.Environment.LatestExternalDeploymentIdOnLastFullRetrieve}' for environment '{environmentContext.Environment.Name}' has been expunged from the org '{identity}'.");
            }

            // An absence of external deployments is trusted only when the check is recent and no
            // known deployment has vanished.
            bool externalDeploymentsCanBeVerified = deploymentRetentionPeriodHasNotExpired
                && !previouslyKnownDeploymentHasBeenExpunged;

            bool environmentParityRevisionNumberIsMissing = environmentContext.Environment.LatestKnownParityRevisionNumber is null;

            if (environmentParityRevisionNumberIsMissing)
            {
                mLogger.LogDebug($"Environment '{environmentContext.Environment.Name}' does not have a value for {nameof(CyneRex.Stacks.Data.Models.Environment.LatestKnownParityRevisionNumber)}.");
            }

            var includeSettings = await environmentContext.Workspace.ReadIncludeSettingsAsync()
                .ConfigureAwait(false);

            string includeSettingsHash = includeSettings.GenerateHash();
            
            // A null stored hash never equals the computed hex string, so a missing value is
            // reported as changed.
            bool includeSettingsHaveChanged = includeSettingsHash != environmentContext.Environment.LatestKnownParityIncludeSpecsHash;

            if (includeSettingsHaveChanged)
            {
                mLogger.LogDebug($"Include settings for environment '{environmentContext.Environment.Name}' have changed (previous hash '{environmentContext.Environment.LatestKnownParityIncludeSpecsHash}'; current hash '{includeSettingsHash}').");
            }

            // The nullable flag is true when an external deployment was seen and false when none
            // was seen and that can be verified; otherwise it is null. For example, with both IDs
            // null, a check 10 days old gives false and one 40 days old gives null. The same
            // utcNow used for the retention check is returned.
            return new SourceTrackingValidationResult(
                sourceTrackingIsEnabled,
                orgHasExternalDeployments ? true : (externalDeploymentsCanBeVerified ? false : null),
                orgLatestExternalDeploymentId,
                utcNow,
                environmentParityRevisionNumberIsMissing,
                includeSettingsHaveChanged,
                includeSettingsHash);
        }
    }
}
