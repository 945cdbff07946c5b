/*
 * Switches one environment to a target Git branch, using a lease timeout. It can skip the inbound
 * flow before the switch and the outbound flow after it, save zip files, and use a delta
 * directory.
 */
using CyneRex.Processes.Stack.Branch.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Branch
{
    internal interface IBranchProcesses
    {
        Task<SwitchProcessOutput> SwitchEnvironmentBranchAsync(string environmentName, TimeSpan environmentLeaseTimeout, string targetBranchName, bool skipFlowIn, bool saveZipFiles, string? zipFileDirectoryPath, bool skipFlowOut, string? deltaDirectoryPath, CancellationToken cancellationToken = default);
    }
}
