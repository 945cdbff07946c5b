/*
 * Gathers everything a directory deployment returns: the result object from the API, the
 * deployment stats, component results split into successes and failures, and the test classes
 * whose methods failed.
 */
using System.Collections.Generic;
using CyneRex.Metadata.Client.Models;
using CyneRex.Metadata.Services.Deployment;

namespace CyneRex.Processes.Org.Deploy.Models
{
    public class DeployProcessOutput
    {
        public DeployProcessOutput(
            DeployResult apiResult,
            DeploymentStats stats,
            IEnumerable<DeployComponentResult> successes,
            IEnumerable<DeployComponentResult> failures,
            IEnumerable<DeployTestClassFailure> testFailures)
        {
            ApiResult = apiResult;
            Stats = stats;
            Successes = successes;
            Failures = failures;
            TestFailures = testFailures;
        }

        public DeployResult ApiResult { get; }
        public DeploymentStats Stats { get; }
        /// <summary>
        /// Successes and Failures use the same DeployComponentResult type; both sequences, like
        /// TestFailures, are stored as given without copying.
        /// </summary>
        public IEnumerable<DeployComponentResult> Successes { get; }
        public IEnumerable<DeployComponentResult> Failures { get; }
        public IEnumerable<DeployTestClassFailure> TestFailures { get; }
    }
}
