using System;

namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// One copy (create or refresh) of a sandbox and how far it has come (Tooling API object SandboxProcess).
    /// </summary>
    public class SandboxProcess
    {
        public string Id { get; set; }
        public string SandboxInfoId { get; set; }
        public string SandboxName { get; set; }
        public string Status { get; set; }
        public int CopyProgress { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? ActivatedDate { get; set; }
        public bool IsRefreshable { get; set; }
        public bool IsDeletable { get; set; }
    }
}
