/*
 * Snapshot of a deployment's state. It holds the options the deployment ran with, who created or
 * cancelled it, its timestamps and status, and its component and test counts. It also holds
 * per-component messages, split into failures and successes, plus optional test results. Every
 * value is set once in the constructor. NumberComponentsDone is the only computed member.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CyneRex.Metadata.Client.Models
{
    public class DeployResult
    {
        /// <summary>
        /// The sequences and testResults are stored as given and may be null. The counts are not
        /// checked against the sizes of those sequences.
        /// </summary>
        public DeployResult(
            string id,
            bool isCheckOnly,
            bool ignoreWarnings,
            bool isRunTestsEnabled,
            bool isRollbackOnError,
            string? createdById,
            string? createdByName,
            System.DateTime createdUtc,
            System.DateTime? startedUtc,
            DeployStatus status,
            string? stateDetails,
            bool isDone,
            bool isSuccessful,
            System.DateTime? completedUtc,
            string? cancelledById,
            string? cancelledByName,
            string? errorMessage,
            string? errorStatusCode,
            int numberComponentsTotal,
            int numberComponentsDeployed,
            int numberComponentsFailed,
            int numberTestsTotal,
            int numberTestsCompleted,
            int numberTestsFailed,
            System.Collections.Generic.IEnumerable<DeployMessage>? componentFailures,
            System.Collections.Generic.IEnumerable<DeployMessage>? componentSuccesses,
            TestResults? testResults,
            System.DateTime? lastModifiedUtc)
        {
            Id = id;
            IsCheckOnly = isCheckOnly;
            IgnoreWarnings = ignoreWarnings;
            IsRunTestsEnabled = isRunTestsEnabled;
            IsRollbackOnError = isRollbackOnError;
            CreatedById = createdById;
            CreatedByName = createdByName;
            CreatedUtc = createdUtc;
            StartedUtc = startedUtc;
            Status = status;
            StateDetails = stateDetails;
            IsDone = isDone;
            IsSuccessful = isSuccessful;
            CompletedUtc = completedUtc;
            CancelledById = cancelledById;
            CancelledByName = cancelledByName;
            ErrorMessage = errorMessage;
            ErrorStatusCode = errorStatusCode;
            NumberComponentsTotal = numberComponentsTotal;
            NumberComponentsDeployed = numberComponentsDeployed;
            NumberComponentsFailed = numberComponentsFailed;
            NumberTestsTotal = numberTestsTotal;
            NumberTestsCompleted = numberTestsCompleted;
            NumberTestsFailed = numberTestsFailed;
            ComponentFailures = componentFailures;
            ComponentSuccesses = componentSuccesses;
            TestResults = testResults;
            LastModifiedUtc = lastModifiedUtc;
        }

        public string Id { get; }

        public bool IsCheckOnly { get; }

        public bool IgnoreWarnings { get; }

        public bool IsRunTestsEnabled { get; }

        public bool IsRollbackOnError { get; }

        public string? CreatedById { get; }

        public string? CreatedByName { get; }

        /// <summary>
        /// The Utc suffix is not enforced: each DateTime keeps whatever Kind it was given.
        /// CreatedUtc is the only timestamp that is always present. StartedUtc, CompletedUtc and
        /// LastModifiedUtc are nullable.
        /// </summary>
        public System.DateTime CreatedUtc { get; }

        public System.DateTime? StartedUtc { get; }

        /// <summary>
        /// Serialized as the enum member name rather than as a number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DeployStatus Status { get; }

        public string? StateDetails { get; }

        /// <summary>
        /// IsDone and IsSuccessful are stored flags and are not derived from Status or from the
        /// counts.
        /// </summary>
        public bool IsDone { get; }

        public bool IsSuccessful { get; }

        public System.DateTime? CompletedUtc { get; }

        public string? CancelledById { get; }

        public string? CancelledByName { get; }

        public string? ErrorMessage { get; }

        public string? ErrorStatusCode { get; }

        public int NumberComponentsTotal { get; }

        public int NumberComponentsDeployed { get; }

        public int NumberComponentsFailed { get; }

        /// <summary>
        /// Example: 12 deployed plus 3 failed gives 15 done. Comparing this with
        /// NumberComponentsTotal gives progress, but the result is not clamped to that total.
        /// </summary>
        public int NumberComponentsDone => NumberComponentsDeployed + NumberComponentsFailed;

        public int NumberTestsTotal { get; }

        public int NumberTestsCompleted { get; }

        public int NumberTestsFailed { get; }

        /// <summary>
        /// Each entry is a DeployMessage. Failures and successes are kept in separate sequences,
        /// and either may be null when not supplied.
        /// </summary>
        public System.Collections.Generic.IEnumerable<DeployMessage>? ComponentFailures { get; }

        public System.Collections.Generic.IEnumerable<DeployMessage>? ComponentSuccesses { get; }

        /// <summary>
        /// Carries per-test outcomes and code and flow coverage. It is null when no test results
        /// were supplied.
        /// </summary>
        public TestResults? TestResults { get; }

        public System.DateTime? LastModifiedUtc { get; }
    }
}
