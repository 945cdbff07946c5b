using System;

namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// The outcome of one Apex test method in a test run (Tooling API object ApexTestResult).
    /// </summary>
    public class ApexTestResult
    {
        public string Id { get; set; }
        public string ApexClassId { get; set; }
        public string? ApexLogId { get; set; }
        public string ApexTestRunResultId { get; set; }
        public string AsyncApexJobId { get; set; }
        public string QueueItemId { get; set; }
        public string MethodName { get; set; }
        public ApexTestResultOutcome Outcome { get; set; }
        public string? Message { get; set; }
        public string? StackTrace { get; set; }
        public int? RunTime { get; set; }
        public DateTime TestTimestamp { get; set; }
    }

    public enum ApexTestResultOutcome
    {
        Pass,
        Fail,
        CompileFail,
        Skip,
        Error
    }
}
