/*
 * Immutable snapshot of one deploy request's fields. The constructor receives every value once,
 * and each get-only property returns it unchanged, so nothing changes after construction. Nullable
 * counts, dates, status and test level let an instance carry "no value" for those fields instead
 * of a made-up zero or default.
 */
using CyneRex.Metadata.Client.Models;
using DeployTestLevel = CyneRex.Metadata.Client.Models.TestLevel;

namespace CyneRex.Tooling.Models
{
    public class DeployRequest
    {
        /// <summary>
        /// Arguments are positional and many neighbours share a type (runs of bools, int? counts
        /// and strings), so passing two of them in swapped order still compiles but fills the wrong
        /// properties.
        /// </summary>
        public DeployRequest(string id, bool isDeleted, DateTime createdDate, string createdById, DateTime lastModifiedDate, string lastModifiedById, DateTime systemModstamp,
            int? numberComponentsDeployed, int? numberComponentErrors, int? numberComponentsTotal,
            int? numberTestsCompleted, int? numberTestErrors, int? numberTestsTotal,
            bool checkOnly, bool ignoreWarnings, bool rollbackOnError, DeployType type,
            DateTime? startDate, DateTime? completedDate, string canceledById,
            bool runTestsEnabled,
            string changeSetName,
            string errorStatusCode,
            DeployStatus? status,
            string stateDetail, string errorMessage,
            bool allowMissingFiles, bool autoUpdatePackage, bool purgeOnDelete, bool singlePackage,
            DeployTestLevel? testLevel)
        {
            Id = id;
            IsDeleted = isDeleted;
            CreatedDate = createdDate;
            CreatedById = createdById;
            LastModifiedDate = lastModifiedDate;
            LastModifiedById = lastModifiedById;
            SystemModstamp = systemModstamp;
            // The component and test counts are int?, so null stays distinct from a real count of
            // 0.
            NumberComponentsDeployed = numberComponentsDeployed;
            NumberComponentErrors = numberComponentErrors;
            NumberComponentsTotal = numberComponentsTotal;
            NumberTestsCompleted = numberTestsCompleted;
            NumberTestErrors = numberTestErrors;
            NumberTestsTotal = numberTestsTotal;
            CheckOnly = checkOnly;
            IgnoreWarnings = ignoreWarnings;
            RollbackOnError = rollbackOnError;
            Type = type;
            // Unlike CreatedDate, LastModifiedDate and SystemModstamp, these two dates are
            // nullable and may hold no value.
            StartDate = startDate;
            CompletedDate = completedDate;
            CanceledById = canceledById;
            RunTestsEnabled = runTestsEnabled;
            ChangeSetName = changeSetName;
            ErrorStatusCode = errorStatusCode;
            // Status is nullable, so code reading it must handle an instance that has no status.
            Status = status;
            StateDetail = stateDetail;
            ErrorMessage = errorMessage;
            AllowMissingFiles = allowMissingFiles;
            AutoUpdatePackage = autoUpdatePackage;
            PurgeOnDelete = purgeOnDelete;
            SinglePackage = singlePackage;
            TestLevel = testLevel;
        }

        public string Id { get; }
        public bool IsDeleted { get; }
        public DateTime CreatedDate { get; }
        public string CreatedById { get; }
        public DateTime LastModifiedDate { get; }
        public string LastModifiedById { get; }
        public DateTime SystemModstamp { get; }
        public int? NumberComponentsDeployed { get; }
        public int? NumberComponentErrors { get; }
        public int? NumberComponentsTotal { get; }
        public int? NumberTestsCompleted { get; }
        public int? NumberTestErrors { get; }
        public int? NumberTestsTotal { get; }
        public bool CheckOnly { get; }
        public bool IgnoreWarnings { get; }
        public bool RollbackOnError { get; }
        public DeployType Type { get; }
        public DateTime? StartDate { get; }
        public DateTime? CompletedDate { get; }
        public string CanceledById { get; }
        public bool RunTestsEnabled { get; }
        public string ChangeSetName { get; }
        public string ErrorStatusCode { get; }
        public DeployStatus? Status { get; }
        public string StateDetail { get; }
        public string ErrorMessage { get; }
        public bool AllowMissingFiles { get; }
        public bool AutoUpdatePackage { get; }
        public bool PurgeOnDelete { get; }
        public bool SinglePackage { get; }
        public DeployTestLevel? TestLevel { get; }
    }
}
