using System;

namespace CyneRex.Processes.Stack
{
    /// <summary>
    /// Whether an environment's org changes can be told from its source tracking alone, and why not.
    /// </summary>
    internal class SourceTrackingValidationResult
    {
        /// <summary>
        /// Captures the inputs one validation run found, so the caller can tell from these values
        /// why source tracking was or was not exhaustive.
        /// </summary>
        public SourceTrackingValidationResult(
            bool sourceTrackingIsEnabledInOrg,
            bool? orgHasNewExternalDeployments,
            string? orgLatestExternalDeploymentId,
            DateTime externalDeploymentsCheckedUtc,
            bool noEnvironmentParityRevisionNumber,
            bool includeSettingsHaveChanged,
            string currentIncludeSettingsHash)
        {
            SourceTrackingIsEnabledInOrg = sourceTrackingIsEnabledInOrg;
            OrgHasNewExternalDeployments = orgHasNewExternalDeployments;
            OrgLatestExternalDeploymentId = orgLatestExternalDeploymentId;
            ExternalDeploymentsCheckedUtc = externalDeploymentsCheckedUtc;
            NoEnvironmentParityRevisionNumber = noEnvironmentParityRevisionNumber;
            IncludeSettingsHaveChanged = includeSettingsHaveChanged;
            CurrentIncludeSettingsHash = currentIncludeSettingsHash;
        }

        public bool SourceTrackingIsEnabledInOrg { get; }

        /// <summary>
        /// Null when it can't be verified (retention period passed, or the known deployment was expunged).
        /// </summary>
        public bool? OrgHasNewExternalDeployments { get; }
        /// <summary>
        /// Null when the org reports no latest external deployment.
        /// </summary>
        public string? OrgLatestExternalDeploymentId { get; }
        /// <summary>
        /// The time the validation ran, not a time reported by the org.
        /// </summary>
        public DateTime ExternalDeploymentsCheckedUtc { get; }
        public bool NoEnvironmentParityRevisionNumber { get; }
        public bool IncludeSettingsHaveChanged { get; }
        /// <summary>
        /// Hash of the include settings read at validation time, compared with the hash stored at
        /// the last known parity.
        /// </summary>
        public string CurrentIncludeSettingsHash { get; }

        /// <summary>
        /// Source tracking alone holds every change in the org since the last known parity.
        /// </summary>
        public bool SourceTrackingIsExhaustive =>
            SourceTrackingIsEnabledInOrg
            && !NoEnvironmentParityRevisionNumber
            && !IncludeSettingsHaveChanged
            && OrgHasNewExternalDeployments == false;
    }
}
