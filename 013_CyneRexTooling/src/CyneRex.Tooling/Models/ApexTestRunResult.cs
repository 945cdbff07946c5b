/*
 * Maps the Tooling API's ApexTestRunResult record, the summary of one asynchronous test run, with
 * settable properties that query results fill. Its status enum lists a run's states from queued
 * and processing to aborted, completed or failed.
 */
using System;

namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// The summary of one asynchronous Apex test run (Tooling API object ApexTestRunResult).
    /// </summary>
    public class ApexTestRunResult
    {
        public string Id { get; set; }
        public string AsyncApexJobId { get; set; }
        public string? ApexClassId { get; set; }
        public string UserId { get; set; }
        public string JobName { get; set; }
        public string Source { get; set; }
        public bool IsAllTests { get; set; }
        public ApexTestRunResultStatus Status { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int? TestTime { get; set; }
        public int ClassesEnqueued { get; set; }
        public int ClassesCompleted { get; set; }
        public int MethodsEnqueued { get; set; }
        public int MethodsCompleted { get; set; }
        public int MethodsFailed { get; set; }
    }

    public enum ApexTestRunResultStatus
    {
        /// <summary>
        /// Members keep declaration order, so Queued is 0 and is the value of an unset status.
        /// </summary>
        Queued,
        Processing,
        Aborted,
        Completed,
        Failed
    }
}
