/*
 * Internal contract for deploying metadata from a directory with deploy flags, an optional test
 * level and a list of test classes, returning per-component successes and failures plus failing
 * tests.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.OrgAccess;
using CyneRex.Processes.Org.Deploy.Models;

namespace CyneRex.Processes.Org.Deploy
{
    internal interface IDeployProcesses
    {
        Task<DeployProcessOutput> DeployFromDirectoryAsync(
            SfdcUserIdentity identity,
            string sourceDirectoryPath,
            bool checkOnly,
            bool ignoreWarnings,
            bool purgeOnDelete,
            bool rollbackOnError,
            CyneRex.Metadata.Client.Models.TestLevel? testLevel,
            IEnumerable<string> testClassesToRun,
            CancellationToken cancellationToken = default);
    }
}
