/*
 * Builds a read-only sandbox summary by combining the info record (id, name, license type,
 * description) with the process record (status, dates, refresh and delete flags). FromInfoProcess
 * is the entry point: it turns the license enum into a string, converts each date to UTC and
 * passes everything to the internal constructor. Because that constructor is internal, only code
 * in the same assembly can create instances.
 */
using CyneRex.Tooling.Models;
using System;
using System.Xml.XPath;

namespace CyneRex.Processes.Org.Sandbox.Models
{
    public class SandboxResult
    {
        internal static SandboxResult FromInfoProcess(SandboxInfo sandboxInfo, SandboxProcess sandboxProcess)
        {
            var id = sandboxInfo.Id;
            var name = sandboxInfo.SandboxName;
            // Maps each license enum value to its name; the switch has no discard arm, so any
            // other value throws SwitchExpressionException.
            var type = sandboxInfo.LicenseType switch
            {
                SandboxLicenseType.Developer => "Developer",
                SandboxLicenseType.DeveloperPro => "DeveloperPro",
                SandboxLicenseType.Partial => "Partial",
                SandboxLicenseType.Full => "Full"
            };
            var description = sandboxInfo.Description;
            var status = sandboxProcess.Status;
            // ToUniversalTime treats Local and Unspecified kinds as local time and leaves Utc
            // values unchanged.
            var started = (DateTime?)sandboxProcess.StartDate.ToUniversalTime();
            var completed = sandboxProcess.EndDate == null ? default(DateTime?) : sandboxProcess.EndDate.Value.ToUniversalTime();
            var activated = sandboxProcess.ActivatedDate == null ? default(DateTime?) : sandboxProcess.ActivatedDate.Value.ToUniversalTime();
            var refreshable = sandboxProcess.IsRefreshable;
            var deletable = sandboxProcess.IsDeletable;
            // IsCompleted is true exactly when EndDate has a value, so it always agrees with
            // CompletedUtc being non-null.
            return new SandboxResult(id, name, type, description, status, started, sandboxProcess.EndDate != null, completed, activated, refreshable, deletable);
        }

        internal SandboxResult(string id, string name, string type, string description, string status, DateTime? startedUtc, bool isCompleted, DateTime? completedUtc, DateTime? activatedUtc, bool isRefreshable, bool isDeletable)
        {
            Id = id;
            Name = name;
            Type = type;
            Description = description;
            Status = status;
            StartedUtc = startedUtc;
            IsCompleted = isCompleted;
            CompletedUtc = completedUtc;
            ActivatedUtc = activatedUtc;
            IsRefreshable = isRefreshable;
            IsDeletable = isDeletable;
        }

        public string Id { get; }
        public string Name { get; }
        public string Type { get; }
        public string Description { get; }
        public string Status { get; }
        public DateTime? StartedUtc { get; }
        public bool IsCompleted { get; }
        public DateTime? CompletedUtc { get; }
        public DateTime? ActivatedUtc { get; }
        public bool IsRefreshable { get; }
        public bool IsDeletable { get; }
    }
}
